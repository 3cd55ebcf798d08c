using System;
using System.Linq;
using System.Windows.Controls;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.ApplicationBrowser
{
    /// <summary>
    /// The shell's answers to the workers (WorkerToMainCommand.ShellCommand): its menus and module
    /// catalog, opening a task view, the wait box (closed on a failed load, and once the view has
    /// loaded), the zoom of a task host, a tab's search indicator and tab switching (allowed again
    /// when a worker's popup closes). They come on service threads and are carried out on the
    /// shell's thread.
    /// </summary>
    internal class ShellCommand : IShellCommand
    {
        private readonly Shell shell;

        public ShellCommand(Shell shell)
        {
            this.shell = shell;
        }

        private void OnShell(Action action)
        {
            shell.Dispatcher.BeginInvoke(action);
        }

        /// <summary>The tab of the worker that shows the menu MenuSeq.</summary>
        private TabItem TabOf(long MenuSeq)
        {
            return shell.ApplicationViewSite.Items.OfType<TabItem>().FirstOrDefault(tab =>
            {
                var worker = tab.Tag as WorkerProxy;
                return worker != null && worker.WorkerContext.ViewContext != null && worker.WorkerContext.ViewContext.MenuSeq == MenuSeq;
            });
        }

        private void DimTab(long MenuSeq, double opacity)
        {
            TabItem tab = TabOf(MenuSeq);
            if (tab != null)
                tab.Opacity = opacity;
        }

        public void OpenView(string viewKey, string headerName, bool activate, OpenParameters openParams)
        {
            OnShell(() => shell.ViewManager.AddTaskView(viewKey, headerName, activate));
        }

        public string GetLocalModulePath(string viewKey, out string viewFullTypeName)
        {
            ModuleT module = shell.ProfileCatalog.GetModule(viewKey);
            viewFullTypeName = module.GetView(viewKey).ViewTypeFullName;
            return module.ModuleFilePath;
        }

        public bool IsViewExist(string viewKey)
        {
            return shell.MenuService.GetMenuByCode(viewKey) != null;
        }

        public string GetProgramName(string viewKey)
        {
            MenuT menu = shell.MenuService.GetMenuByCode(viewKey);
            return menu == null ? null : menu.Text;
        }

        public void OpenWaitMessageBoxMain(string message)
        {
            OnShell(() => WaitMessageBoxInner.OpenByModeless(message, shell));
        }

        public void CloseWaitMessageBoxMain()
        {
            OnShell(WaitMessageBoxInner.CloseOfModeless);
        }

        public void OnLoadFinished(long MenuSeq)
        {
            OnShell(WaitMessageBoxInner.CloseOfModeless);
        }

        public void SetChangedViewhostScaleValue(int scaleValue)
        {
            OnShell(() => shell.SetChangedScale(scaleValue));
        }

        /// <summary>The tab is dimmed while its view searches.</summary>
        public void StartTabIndicator(long MenuSeq, string type)
        {
            OnShell(() => DimTab(MenuSeq, 0.5));
        }

        public void EndTabIndicator(long MenuSeq, string type)
        {
            OnShell(() => DimTab(MenuSeq, 1));
        }

        /// <summary>Only the selected tab can be chosen while tab switching is not allowed.</summary>
        public void CanChangeTab(bool canChangeTab)
        {
            OnShell(() =>
            {
                foreach (TabItem tab in shell.ApplicationViewSite.Items.OfType<TabItem>())
                    tab.IsEnabled = canChangeTab || tab.IsSelected;
            });
        }
    }
}
