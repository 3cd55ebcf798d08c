/*
 * Code-behind for the CommonSearch user control: it resolves the application shell and handles two
 * button clicks, one opening a small popup beside the control and one asking the shell to close
 * its popup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Utils;

namespace JALDETRO.UIFramework.UI.Controls
{
    public partial class CommonSearch : UserControl
    {
        private UI.IShell shell;

        public CommonSearch()
        {
            InitializeComponent();
        }

        public UI.IShell Shell
        {
            get
            {
                // The shell is cached only once found; if the main window is not an IShell, the
                // property returns null and looks again on the next access.
                if (shell == null)
                {
                    shell = Application.Current.MainWindow as UI.IShell;
                }
                return shell;
            }
        }

        private void JALDETROButtonInlineImageMagnifier_Click(object sender, RoutedEventArgs e)
        {
            UserControl popupControl = new UserControl();
            this.Height = 100;
            this.Width = 100;
            popupControl.Background = Brushes.Red;
            Popup popup = new Popup();
            popup.Height = 100;
            popup.Width = 100;
            popup.Child = popupControl;
            popup.PlacementTarget = this;
            popup.Placement = PlacementMode.Left;
            popup.IsOpen = true;
        }

        private void JALDETROButtonInlineImageMagnifier_Click_1(object sender, RoutedEventArgs e)
        {
            // Shell is null when the main window does not implement IShell, and this call then
            // throws.
            Shell.ClosePopup();
        }
    }
}
