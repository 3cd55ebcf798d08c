using System.Drawing;
using System.IO;

namespace DraraLio.Navigator.Properties
{
    /// <summary>
    /// The program's images. The original pictures are not in the source, so each is a blank placeholder
    /// PNG of the same name (Images/, embedded in the program); like a resx designer class, every read
    /// gives a new Bitmap.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap B_btn_topMdiClose_n { get { return Load("B_btn_topMdiClose_n"); } }

        internal static Bitmap B_btn_topMdiLock_n { get { return Load("B_btn_topMdiLock_n"); } }

        internal static Bitmap B_splitter_left_n { get { return Load("B_splitter_left_n"); } }

        internal static Bitmap C_btn_topMdiClose_o { get { return Load("C_btn_topMdiClose_o"); } }

        internal static Bitmap C_btn_topMdiLock_o { get { return Load("C_btn_topMdiLock_o"); } }

        internal static Bitmap C_ico_menuCert { get { return Load("C_ico_menuCert"); } }

        internal static Bitmap C_ico_menuCriticalTask { get { return Load("C_ico_menuCriticalTask"); } }

        internal static Bitmap C_ico_menuInsertTask { get { return Load("C_ico_menuInsertTask"); } }

        internal static Bitmap C_ico_menuNothing { get { return Load("C_ico_menuNothing"); } }

        internal static Bitmap C_ico_menuReady { get { return Load("C_ico_menuReady"); } }

        internal static Bitmap C_ico_menuSelectTask { get { return Load("C_ico_menuSelectTask"); } }

        internal static Bitmap C_ico_treeClosedFolder { get { return Load("C_ico_treeClosedFolder"); } }

        internal static Bitmap C_splitter_left_o { get { return Load("C_splitter_left_o"); } }

        internal static Bitmap E_btn_LoginW100_n { get { return Load("E_btn_LoginW100_n"); } }

        internal static Bitmap E_btn_LoginW100_o { get { return Load("E_btn_LoginW100_o"); } }

        internal static Bitmap E_btn_LoginW240_n { get { return Load("E_btn_LoginW240_n"); } }

        internal static Bitmap E_btn_LoginW240_o { get { return Load("E_btn_LoginW240_o"); } }

        internal static Bitmap N_splitter_left_n { get { return Load("N_splitter_left_n"); } }

        internal static Bitmap WN_btn_topMdiClose_n { get { return Load("WN_btn_topMdiClose_n"); } }

        internal static Bitmap WN_btn_topMdiLock_n { get { return Load("WN_btn_topMdiLock_n"); } }

        internal static Bitmap W_splitter_left_n { get { return Load("W_splitter_left_n"); } }

        internal static Bitmap watermarkTest { get { return Load("watermarkTest"); } }

        private static Bitmap Load(string name)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("DraraLio.Navigator.Properties.Images." + name + ".png"))
            {
                // The stream must stay open for the life of a Bitmap made from it, so the pixels are copied.
                using (Bitmap image = new Bitmap(stream))
                {
                    return new Bitmap(image);
                }
            }
        }
    }
}
