using System;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.ApplicationBrowser
{
    /// <summary>
    /// The shell's answers to the workers (WorkerToMainCommand.ShellCommand). The workers' code sends
    /// the shell these requests: close the wait box (on a failed load, and once the view has loaded),
    /// the zoom of a task host, a tab's search indicator, tab switching (allowed again when a
    /// worker's popup closes), a worker's popup window, a captured view and an exception. They come
    /// on service threads and are carried out on the shell's thread. The other members are never
    /// sent to the shell and answer nothing.
    /// </summary>
    internal class ShellCommand : IWorkerToMainCommand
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

        public void OnExceptionRaised(byte[] exceptionBinary)
        {
            string text = Encoding.UTF8.GetString(exceptionBinary ?? new byte[0]);
            OnShell(() => JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, text, MessageBoxType.Error));
        }

        /// <summary>A worker's popup window stays the worker's own: nothing to do in this shell.</summary>
        public void NewWindowModules(string guid, IntPtr obj, bool hasOpen) { }

        /// <summary>Answers a capture this shell does not ask for (BeginCaptureView).</summary>
        public void OnViewCaptured(byte[] image) { }

        #region Not sent to the shell

        public void OnInitialized(WorkerContext context) { }
        public bool IsValid() { return true; }
        public TaskViewLocation GetTaskviewPlacement() { return null; }
        public void OnShortcutCommanded(string shortcutCommand) { }
        public void OpenView(string viewKey, string headerName, bool activate, OpenParameters openParams) { }
        public void Close() { }
        public string GetLocalModulePath(string viewKey, out string viewFullTypeName) { viewFullTypeName = null; return null; }
        public CommunicationContext GetCommunicationContext() { return null; }
        public void OpenWaitMessageBoxMain(string message) { }
        public void OnCreateViewFinished() { }
        public bool IsViewExist(string viewKey) { return false; }
        public AccountInfo[] GetSpecificAccount(string serviceCd, string svcRoleCd) { return null; }
        public CommonCode[] GetGoodsServiceRole(string serviceCd, string svcRoleCd) { return null; }
        public CommonCode[] GetGoodsForDetailBizDiv(long userRegiSeq, long menuRegiSeq) { return null; }
        public CommonCode[] GetCode(string codeID, string higherCode, string higherCodeValue, bool usableCodeValueOnly) { return null; }
        public string GetBuzDd(string searchKey) { return null; }
        public string GetJobDate(string gbn) { return null; }
        public MenuSvcRoleTemplate[] GetMenuSvcRoles(long menuRegiSeq, bool allowDupBySvcRole) { return null; }
        public bool CheckCertificate() { return false; }
        public void CloseAppbrowser() { }
        public void ActivateTab(long MenuSeq, string type) { }
        public bool IsActivateTab(long MenuSeq) { return false; }
        public void DisposeCurrentTab(long MenuSeq, bool canDisposable) { }
        public UserSessionT RetrieveViSession() { return null; }
        public void RPAMaximize() { }
        public string GetProgramName(string viewKey) { return null; }

        #endregion
    }
}
