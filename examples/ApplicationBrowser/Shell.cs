using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Windows.Controls;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using Unity;

namespace JALDETRO.ApplicationBrowser
{
    /// <summary>
    /// The shell window. Its menu bar holds the signed-in user's menus, a program opening its task
    /// view; its tab control is the site where ViewManager opens the task views; the status bar
    /// shows the active view's service role and the zoom of the task host. It answers the requests
    /// of the task views' workers (ShellCommand).
    /// </summary>
    public class Shell : WindowBase, IShell, IPopupHost, IShellExtension
    {
        private readonly XamTabControl viewSite = new XamTabControl();
        private readonly Menu menuBar = new Menu();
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
            DockPanel.SetDock(menuBar, Dock.Top);

            var layout = new DockPanel();
            layout.Children.Add(statusBar);
            layout.Children.Add(menuBar);
            layout.Children.Add(viewSite);
            Content = layout;

            Loaded += delegate { AddMenuItems(menuBar.Items, MenuService.RootMenu); };
            WorkerToMainCommand.ShellCommand = new ShellCommand(this);
        }

        [Dependency]
        public IMenuService MenuService { get; set; }

        /// <summary>
        /// A folder lists its menus; a program opens its task view, keyed by its program ID.
        /// </summary>
        private void AddMenuItems(ItemCollection items, MenuT menu)
        {
            foreach (MenuT sub in menu.SubMenu)
            {
                var item = new MenuItem { Header = sub.Text };
                if (sub.MenuType == MenuTypeT.Folder)
                    AddMenuItems(item.Items, sub);
                else
                    item.Click += delegate { OpenTaskView(sub); };
                items.Add(item);
            }
        }

        /// <summary>
        /// A view that cannot be opened (no module, no worker) ends no more than the opening: the
        /// wait box is closed and the reason shown.
        /// </summary>
        private void OpenTaskView(MenuT menu)
        {
            try
            {
                ViewManager.AddTaskView(menu.Uuid, menu.Text);
            }
            catch (Exception ex)
            {
                WaitMessageBoxInner.CloseOfModeless();
                JaldetroMessageBox.ShowTitle(this, Options.OK, menu.Text, ex.Message);
            }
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
