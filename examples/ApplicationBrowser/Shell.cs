using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Windows.Controls;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using Unity;

namespace JALDETRO.ApplicationBrowser
{
    /// <summary>
    /// The shell window. Its tab control is the site where ViewManager opens the task views; the
    /// status bar shows the active view's service role and the zoom of the task host.
    /// </summary>
    public class Shell : WindowBase, IShell, IPopupHost, IShellExtension
    {
        private readonly XamTabControl viewSite = new XamTabControl();
        private readonly TextBlock serviceRoleText = new TextBlock();
        private readonly TextBlock scaleText = new TextBlock { Margin = new Thickness(12, 0, 0, 0) };

        public Shell()
        {
            Title = "JALDETRO";
            Width = 1300;
            Height = 800;

            var statusBar = new StatusBar();
            statusBar.Items.Add(serviceRoleText);
            statusBar.Items.Add(scaleText);
            DockPanel.SetDock(statusBar, Dock.Bottom);

            var layout = new DockPanel();
            layout.Children.Add(statusBar);
            layout.Children.Add(viewSite);
            Content = layout;
        }

        [Dependency]
        public IProfileCatalogManager ProfileCatalog { get; set; }

        public string BinaryPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public XamTabControl ApplicationViewSite
        {
            get { return viewSite; }
        }

        public string ServiceRoleDisplayName
        {
            get { return serviceRoleText.Text; }
            set { serviceRoleText.Text = value; }
        }

        public void QueueLongTermWorkItem(ThreadStart work, ThreadStart uiUpdate, string message, FrameworkElement element)
        {
            WaitProgress.DoAsync(element, work, uiUpdate);
        }

        /// <summary>
        /// Closes the active framework popup.
        /// </summary>
        public void ClosePopup()
        {
            foreach (Window window in Application.Current.Windows)
            {
                if (window is PopUpWindow && window.IsActive)
                {
                    window.Close();
                    return;
                }
            }
        }

        public bool? ShowDialog(string viewKey, DialogParameter parameter)
        {
            return ViewManager.ShowDialog(viewKey, parameter);
        }

        public void SetChangedScale(int scalePercentage)
        {
            scaleText.Text = scalePercentage + "%";
        }
    }
}
