using System;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// The worker's start. WorkerProxyPool runs JALDETRO.WorkerHost.exe (WorkerHost/) with main's
  /// process id as its only argument. That executable's WPF application implements IApplication
  /// (MainProcessId from that argument) and, in CreateViewHost, makes its view host window
  /// (JALDETRO.WorkerHost.ViewHost: IViewHost, the application's MainWindow) and calls Run.
  /// </summary>
  public static class WorkerStartup
  {
    /// <summary>
    /// Main's process id from the worker's command line.
    /// </summary>
    public static int GetMainProcessId(string[] args)
    {
      return Int32.Parse(args[0]);
    }

    /// <summary>
    /// Connects the view host to main: it becomes the application's Tag, MainProxy opens the pipe to
    /// main and reports the worker (OnInitialized), and the worker takes main's service session.
    /// </summary>
    public static void Run(IApplication application, IViewHost viewHost)
    {
      application.Tag = viewHost;

      if (MainProxy.Instance == null)
      {
        MainProxy.InitiateInstance();
      }
      MainProxy.Instance.Run(application.MainProcessId.Value, viewHost);

      var communicationContext = MainProxy.Instance.GetCommunicationContext();
      if (communicationContext != null)
      {
        communicationContext.Apply();
      }
    }
  }
}
