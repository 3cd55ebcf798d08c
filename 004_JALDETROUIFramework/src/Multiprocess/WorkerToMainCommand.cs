using System;
using System.Linq;
using System.ServiceModel;
using System.Text;
using CommonServiceLocator;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Infrastructure.Logging;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// Main's side of IWorkerToMainCommand, hosted by MultiprocessServiceHost: one instance per worker
  /// session. It answers what the pool, the worker's ViewContext (session and roles), the menus and
  /// the module catalog know; requests only the main window can carry out (open a view, wait box,
  /// tab indicators and activation, capture, zoom, shortcuts, code and date look-ups) go to the
  /// shell's ShellCommand, and are dropped (default answers) while no shell has set one.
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
    public static IWorkerToMainCommand ShellCommand { get; set; }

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

    /// <summary>The worker asks to close its view: the tab goes, then the worker.</summary>
    public void Close()
    {
      var worker = this.Worker;
      worker.RaiseCloseRequested();
      // Disposing calls back into the worker, which is still waiting for this call to return.
      System.Threading.ThreadPool.QueueUserWorkItem(s => worker.Dispose(true));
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
      var module = ServiceLocator.Current.GetInstance<IProfileCatalogManager>().GetModule(viewKey);
      viewFullTypeName = module.GetView(viewKey).ViewTypeFullName;
      return module.ModuleFilePath;
    }

    public CommunicationContext GetCommunicationContext()
    {
      return CommunicationContext.Capture();
    }

    public bool IsViewExist(string viewKey)
    {
      return ServiceLocator.Current.GetInstance<IMenuService>().GetMenuByCode(viewKey) != null;
    }

    public string GetProgramName(string viewKey)
    {
      var menu = ServiceLocator.Current.GetInstance<IMenuService>().GetMenuByCode(viewKey);
      return menu == null ? null : menu.Text;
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
      if (ShellCommand != null)
      {
        ShellCommand.OnExceptionRaised(exceptionBinary);
        return;
      }
      Logger.Intance.Write(new Exception("Worker " + this.Worker.WorkerContext.ProcessId + ": " + Encoding.UTF8.GetString(exceptionBinary ?? new byte[0])));
    }

    #region Main window requests

    public TaskViewLocation GetTaskviewPlacement()
    {
      return ShellCommand == null ? null : ShellCommand.GetTaskviewPlacement();
    }

    public void OnShortcutCommanded(string shortcutCommand)
    {
      if (ShellCommand != null) ShellCommand.OnShortcutCommanded(shortcutCommand);
    }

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

    public CommonCode[] GetGoodsServiceRole(string serviceCd, string svcRoleCd)
    {
      return ShellCommand == null ? null : ShellCommand.GetGoodsServiceRole(serviceCd, svcRoleCd);
    }

    public CommonCode[] GetGoodsForDetailBizDiv(long userRegiSeq, long menuRegiSeq)
    {
      return ShellCommand == null ? null : ShellCommand.GetGoodsForDetailBizDiv(userRegiSeq, menuRegiSeq);
    }

    public CommonCode[] GetCode(string codeID, string higherCode, string higherCodeValue, bool usableCodeValueOnly)
    {
      return ShellCommand == null ? null : ShellCommand.GetCode(codeID, higherCode, higherCodeValue, usableCodeValueOnly);
    }

    public string GetBuzDd(string searchKey)
    {
      return ShellCommand == null ? null : ShellCommand.GetBuzDd(searchKey);
    }

    public string GetJobDate(string gbn)
    {
      return ShellCommand == null ? null : ShellCommand.GetJobDate(gbn);
    }

    public void OnViewCaptured(Byte[] image)
    {
      if (ShellCommand != null) ShellCommand.OnViewCaptured(image);
    }

    public void CloseAppbrowser()
    {
      if (ShellCommand != null) ShellCommand.CloseAppbrowser();
    }

    public void StartTabIndicator(long MenuSeq, string type)
    {
      if (ShellCommand != null) ShellCommand.StartTabIndicator(MenuSeq, type);
    }

    public void EndTabIndicator(long MenuSeq, string type)
    {
      if (ShellCommand != null) ShellCommand.EndTabIndicator(MenuSeq, type);
    }

    public void NewWindowModules(string guid, IntPtr obj, bool hasOpen)
    {
      if (ShellCommand != null) ShellCommand.NewWindowModules(guid, obj, hasOpen);
    }

    public void CanChangeTab(bool canChangeTab)
    {
      if (ShellCommand != null) ShellCommand.CanChangeTab(canChangeTab);
    }

    public void ActivateTab(long MenuSeq, string type)
    {
      if (ShellCommand != null) ShellCommand.ActivateTab(MenuSeq, type);
    }

    public bool IsActivateTab(long MenuSeq)
    {
      return ShellCommand != null && ShellCommand.IsActivateTab(MenuSeq);
    }

    public void RPAMaximize()
    {
      if (ShellCommand != null) ShellCommand.RPAMaximize();
    }

    #endregion
  }
}
