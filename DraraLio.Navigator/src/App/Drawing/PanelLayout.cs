/*
 * Keeps shared static state for one panel that slides sideways. SetPanelLeft sets the moving
 * control's Left and then passes that control to MoveForm, and the mouse-move handler uses
 * SetPanelLeft to switch the panel between two fixed positions. movingControl must refer to a
 * control before either method runs, or they throw a NullReferenceException.
 */
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Drawing.Drawing2D;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.LoggerTrace;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.Security;
using JALDETRO.UIFramework.Communication;
using DraraLio.Data;
using ININXCLIENTLib;
using ssoLib;
using Newtonsoft.Json;

namespace App.Drawing
{
    public static partial class PanelLayout
    {
        private static Control movingControl;
        private static Control leftControl;
        private static Control rightControl;
        private static RadPanel containerPanel;
        private static Point startPoint;
        private static bool ConfigWindow;
        public static bool IsReady;
        #region Custom Method
        public static void SetPanelLeft(int left)
        {
            movingControl.Left = left;
            PanelLayout.MoveForm(movingControl);
        }
        static PanelLayout()
        {
            IsReady = true;
        }
        private static void HandleMouseMove(object sender, MouseEventArgs e)
        {
            // A Left of 270 or more goes back to 0, and a Left of exactly 0 goes to 270; any Left
            // from 1 to 269 is left as it is.
            if (movingControl.Left >= 270)
            {
                SetPanelLeft(0);
            }
            else if (movingControl.Left == 0)
            {
                SetPanelLeft(270);
            }
        }
        #endregion
    }
}
