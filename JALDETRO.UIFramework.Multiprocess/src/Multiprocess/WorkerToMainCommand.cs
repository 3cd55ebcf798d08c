using System;
using System.Linq;
using System.ServiceModel;
using System.Text;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Infrastructure.Logging;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// Main's side of IWorkerToMainCommand, hosted by MultiprocessServiceHost: one instance per worker
  /// session. It answers what the pool, the worker's ViewContext (session and roles), the menus and
  /// the module catalog know; requests only the main window can carry out (its menus and catalog,
  /// open a view, wait text, tab indicators and switching, zoom) go to the shell's ShellCommand. The others, and
  /// these while no shell has set one, are dropped (default answers).
  /// </summary>
  /// <remarks>
  /// Calls are not marshalled to the UI thread: the shell waits on the UI thread for
  /// OnCreateViewFinished.
  /// </remarks>
  [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false, IncludeExceptionDetailInFaults = true)]
  public class WorkerToMainCommand : IWorkerToMainCommand
  {
    /// <summary>
    /// The main window's handler of the requests only it can carry out.
    /// </summary>
    public static IShellCommand ShellCommand { get; set; }

    /// <summary>The calling worker, known from its OnInitialized.</summary>
    private WorkerProxy Worker { get; set; }

    private UserSessionT Session
    {
      get { return this.Worker.WorkerContext.ViewContext == null ? null : this.Worker.WorkerContext.ViewContext.UserSession; }
    }

    public void OnInitialized(WorkerContext context)
    {
      this.Worker = WorkerProxyPool.Instance.OnInitialized(context, OperationContext.Current.GetCallbackChannel<IMainToWorkerCommand>());
    }

    public bool IsValid()
    {
      return true;
    }

    /// <summary>
    /// The worker asks to close its view: the tab goes, then the worker; a main that waits for the
    /// view is woken.
    /// </summary>
    public void Close()
    {
      var worker = this.Worker;
      worker.RaiseCloseRequested();
      // Disposing calls back into the worker, which is still waiting for this call to return.
      System.Threading.ThreadPool.QueueUserWorkItem(s =>
      {
        worker.Dispose(true);
        worker.CallbackEventNotifier.Set();
      });
    }

    public void OnCreateViewFinished()
    {
      this.Worker.CallbackEventNotifier.Set();
    }

    /// <summary>
    /// Closes the tab of MenuSeq; its worker ends when canDisposable, or else goes back to the pool.
    /// </summary>
    public void DisposeCurrentTab(long MenuSeq, bool canDisposable)
    {
      var worker = this.Worker.WorkerContext.IsViewLoaded && this.Worker.WorkerContext.ViewContext.MenuSeq == MenuSeq
        ? this.Worker
        : WorkerProxyPool.Instance.GetByMenuSeq(MenuSeq);
      if (worker == null) return;

      worker.RaiseCloseRequested();
      System.Threading.ThreadPool.QueueUserWorkItem(s => worker.Dispose(canDisposable));
    }

    public string GetLocalModulePath(string viewKey, out string viewFullTypeName)
    {
      viewFullTypeName = null;
      return ShellCommand == null ? null : ShellCommand.GetLocalModulePath(viewKey, out viewFullTypeName);
    }

    public CommunicationContext GetCommunicationContext()
    {
      return CommunicationContext.Capture();
    }

    public bool IsViewExist(string viewKey)
    {
      return ShellCommand != null && ShellCommand.IsViewExist(viewKey);
    }

    public string GetProgramName(string viewKey)
    {
      return ShellCommand == null ? null : ShellCommand.GetProgramName(viewKey);
    }

    public UserSessionT RetrieveViSession()
    {
      return this.Session;
    }

    /// <summary>
    /// The session's service roles of the menu; one per service and role unless allowDupBySvcRole.
    /// </summary>
    public MenuSvcRoleTemplate[] GetMenuSvcRoles(long menuRegiSeq, bool allowDupBySvcRole)
    {
      var session = this.Session;
      if (session == null || session.UserServiceRoles == null) return null;

      var roles = session.UserServiceRoles.Where(r => r.menuRegiSeq == menuRegiSeq);
      if (!allowDupBySvcRole)
      {
        roles = roles.GroupBy(r => r.svcCd + "/" + r.svcRoleCd).Select(g => g.Last());
      }
      return roles.Select(r => MenuSvcRoleTemplate.Convert(r)).ToArray();
    }

    /// <summary>
    /// The accounts of the session's service roles with this service and role code.
    /// </summary>
    public AccountInfo[] GetSpecificAccount(string serviceCd, string svcRoleCd)
    {
      var session = this.Session;
      if (session == null || session.UserServiceRoles == null) return null;

      return session.UserServiceRoles
        .Where(r => r.svcCd == serviceCd && r.svcRoleCd == svcRoleCd && r.menuSvcRoleAcVO != null)
        .SelectMany(r => r.menuSvcRoleAcVO)
        .Select(a => new AccountInfo { Acopno = a.acopno.ToString(), Acopseq = a.acopseq, Accacd = a.accacd, AccountName = a.acNm })
        .ToArray();
    }

    /// <summary>The certificate of the session's user, checked in main.</summary>
    public bool CheckCertificate()
    {
      var session = this.Session;
      return session != null && SignKoreaDLL.CheckCertificate(session.CERTIDN, false) == true;
    }

    public void OnExceptionRaised(Byte[] exceptionBinary)
    {
      Logger.Intance.Write(new Exception("Worker " + this.Worker.WorkerContext.ProcessId + ": " + Encoding.UTF8.GetString(exceptionBinary ?? new byte[0])));
    }

    #region Main window requests

    public void OpenView(string viewKey, string headerName, bool activate, OpenParameters openParams)
    {
      if (ShellCommand != null) ShellCommand.OpenView(viewKey, headerName, activate, openParams);
    }

    public void OpenWaitMessageBoxMain(string message)
    {
      if (ShellCommand != null) ShellCommand.OpenWaitMessageBoxMain(message);
    }

    public void CloseWaitMessageBoxMain()
    {
      if (ShellCommand != null) ShellCommand.CloseWaitMessageBoxMain();
    }

    public void OnLoadFinished(long MenuSeq)
    {
      if (ShellCommand != null) ShellCommand.OnLoadFinished(MenuSeq);
    }

    public void SetChangedViewhostScaleValue(int scaleValue)
    {
      if (ShellCommand != null) ShellCommand.SetChangedViewhostScaleValue(scaleValue);
    }

    public void StartTabIndicator(long MenuSeq, string type)
    {
      if (ShellCommand != null) ShellCommand.StartTabIndicator(MenuSeq, type);
    }

    public void EndTabIndicator(long MenuSeq, string type)
    {
      if (ShellCommand != null) ShellCommand.EndTabIndicator(MenuSeq, type);
    }

    public void CanChangeTab(bool canChangeTab)
    {
      if (ShellCommand != null) ShellCommand.CanChangeTab(canChangeTab);
    }

    #endregion

    #region Requests no shell carries out (dropped)

    public TaskViewLocation GetTaskviewPlacement() { return null; }

    public void OnShortcutCommanded(string shortcutCommand) { }

    public CommonCode[] GetGoodsServiceRole(string serviceCd, string svcRoleCd) { return null; }

    public CommonCode[] GetGoodsForDetailBizDiv(long userRegiSeq, long menuRegiSeq) { return null; }

    public CommonCode[] GetCode(string codeID, string higherCode, string higherCodeValue, bool usableCodeValueOnly) { return null; }

    public string GetBuzDd(string searchKey) { return null; }

    public string GetJobDate(string gbn) { return null; }

    public void OnViewCaptured(Byte[] image) { }

    public void CloseAppbrowser() { }

    public void NewWindowModules(string guid, IntPtr obj, bool hasOpen) { }

    public void ActivateTab(long MenuSeq, string type) { }

    public bool IsActivateTab(long MenuSeq) { return false; }

    public void RPAMaximize() { }

    #endregion
  }
}
