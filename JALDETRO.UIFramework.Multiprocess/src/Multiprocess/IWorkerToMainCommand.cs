using System;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// Requests a worker sends to the main process over net.pipe://localhost/&lt;main pid&gt;/PipeReverse.
  /// The worker side is MainProxy; the main side is WorkerToMainCommand, hosted by
  /// MultiprocessServiceHost. One session per worker, with IMainToWorkerCommand as its callback.
  /// </summary>
  [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IMainToWorkerCommand))]
  public interface IWorkerToMainCommand
  {
    /// <summary>The first call of every worker: its process id and view host handle.</summary>
    [OperationContract]
    void OnInitialized(WorkerContext context);

    [OperationContract]
    bool IsValid();

    [OperationContract]
    TaskViewLocation GetTaskviewPlacement();

    [OperationContract]
    void OnShortcutCommanded(string shortcutCommand);

    [OperationContract]
    void OpenView(string viewKey, string headerName, bool activate, OpenParameters openParams);

    [OperationContract]
    void Close();

    [OperationContract]
    string GetLocalModulePath(string viewKey, out string viewFullTypeName);

    [OperationContract]
    CommunicationContext GetCommunicationContext();

    [OperationContract]
    void OpenWaitMessageBoxMain(string message);

    [OperationContract]
    void CloseWaitMessageBoxMain();

    [OperationContract]
    void OnLoadFinished(long MenuSeq);

    [OperationContract]
    void OnCreateViewFinished();

    [OperationContract]
    void SetChangedViewhostScaleValue(int scaleValue);

    [OperationContract]
    bool IsViewExist(string viewKey);

    [OperationContract]
    void OnExceptionRaised(Byte[] exceptionBinary);

    [OperationContract]
    AccountInfo[] GetSpecificAccount(string serviceCd, string svcRoleCd);

    [OperationContract]
    CommonCode[] GetGoodsServiceRole(string serviceCd, string svcRoleCd);

    [OperationContract]
    CommonCode[] GetGoodsForDetailBizDiv(long userRegiSeq, long menuRegiSeq);

    [OperationContract]
    CommonCode[] GetCode(string codeID, string higherCode, string higherCodeValue, bool usableCodeValueOnly);

    [OperationContract]
    string GetBuzDd(string searchKey);

    [OperationContract]
    string GetJobDate(string gbn);

    [OperationContract]
    MenuSvcRoleTemplate[] GetMenuSvcRoles(long menuRegiSeq, bool allowDupBySvcRole);

    [OperationContract]
    bool CheckCertificate();

    [OperationContract]
    void OnViewCaptured(Byte[] image);

    [OperationContract]
    void CloseAppbrowser();

    [OperationContract]
    void StartTabIndicator(long MenuSeq, string type);

    [OperationContract]
    void EndTabIndicator(long MenuSeq, string type);

    [OperationContract]
    void NewWindowModules(string guid, IntPtr obj, bool hasOpen);

    [OperationContract]
    void CanChangeTab(bool canChangeTab);

    [OperationContract]
    void ActivateTab(long MenuSeq, string type);

    [OperationContract]
    bool IsActivateTab(long MenuSeq);

    [OperationContract]
    void DisposeCurrentTab(long MenuSeq, bool canDisposable);

    [OperationContract]
    UserSessionT RetrieveViSession();

    [OperationContract]
    void RPAMaximize();

    [OperationContract]
    string GetProgramName(string viewKey);
  }
}
