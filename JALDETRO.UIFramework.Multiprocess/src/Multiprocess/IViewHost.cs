using System;
using System.Windows.Threading;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// The worker's window that shows one view (in the worker executable, the window
  /// JALDETRO.WorkerHost.ViewHost). The worker's application keeps it in IApplication.Tag and as its
  /// main window; main embeds it into a tab by its Handle.
  /// </summary>
  public interface IViewHost
  {
    event EventHandler<EventArgs> TabSelected;

    Dispatcher MainDispatcher { get; }

    ViewContext ViewContext { get; set; }

    IView View { get; }

    IntPtr Handle { get; }

    void Attach(IView view);

    bool CanDispose();

    bool Dispose();

    Byte[] CaptureView();

    void OpenWaitMessageBoxInner(string message);

    void CloseWaitMessageBoxInner();

    void RaiseTabSelected();

    void RaiseTabDeselected();

    void IncreaseViewHostZoom();

    void DecreaseViewHostZoom();

    int ViewHostScalePercentage { get; }

    void SetViewHostZoomScale(int scalePercentage);

    void SetWorkerTheme(ThemeKindT themeType);
  }
}
