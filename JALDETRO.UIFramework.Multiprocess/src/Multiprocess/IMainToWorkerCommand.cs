using System;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// Commands the main process sends to a worker: the callback contract of IWorkerToMainCommand,
  /// implemented in the worker by MainToWorkerCommand.
  /// </summary>
  [ServiceContract]
  public interface IMainToWorkerCommand
  {
    [OperationContract]
    string LoadAssembly(string assemblyFullPath);

    [OperationContract]
    bool CanDispose();

    /// <summary>Returns the worker's AppDomain id; the view itself is built later on its UI thread.</summary>
    [OperationContract]
    string CreateView(ViewContext viewContext);

    [OperationContract]
    void InvokeOnLoaded(IntPtr adapterHandle);

    [OperationContract]
    bool Dispose();

    [OperationContract]
    void ConfirmInitialized(WorkerInitializeContext initializeContext);

    [OperationContract]
    Byte[] CaptureView();

    [OperationContract]
    void EmptyWorkingSet();

    [OperationContract]
    void TestCommand();

    [OperationContract]
    void Refresh();

    [OperationContract]
    void OnTabSelected();

    [OperationContract]
    void OnTabDeselected();

    [OperationContract]
    string GetAssemblyInformation();

    [OperationContract]
    void IncreaseZoom();

    [OperationContract]
    void DecreaseZoom();

    [OperationContract]
    int GetViewScalePercentage();

    [OperationContract]
    void SetZoomScale(int scalePercentage);

    [OperationContract]
    string GetSelectedServiceRoleDisplayName();

    [OperationContract]
    bool CanChangeServiceRole();

    [OperationContract]
    void BeginCaptureView();

    [OperationContract]
    void SetWorkerTheme(ThemeKindT themeType);

    [OperationContract]
    void CreateWorkerProxy();

    [OperationContract]
    void WebDebugMode(bool isWebDebug);
  }
}
