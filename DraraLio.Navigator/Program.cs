using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Popups;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Multiprocess;

[assembly: InternalsVisibleTo("Tests")]

namespace DraraLio.Navigator
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LoginForm login = new LoginForm(false);
            if (login.ShowDialog() != DialogResult.OK)
                return;
            Application.Run(new App.MainWindow(login.User, login.SelectedServiceRole) { ProfileCatalog = StartWorkers() });
            MultiprocessServiceHost.Instance.Dispose();
        }

        /// <summary>
        /// Sets the program pages' worker processes going: the module catalog beside the program
        /// (for the main window), and the host the workers report to, which starts the pool.
        /// </summary>
        internal static IProfileCatalogManager StartWorkers()
        {
            ProfileCatalogManager catalog = new ProfileCatalogManager();
            catalog.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProfileCatalog.xml"));
            MultiprocessServiceHost.Instance.Run();
            return catalog;
        }
    }
}
