using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Media.Imaging;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// Main's handle on one worker process: its context, its callback channel (IMainToWorkerCommand)
  /// and the control that embeds its view host in a tab. Workers are started and handed out by
  /// WorkerProxyPool.
  /// </summary>
  /// <remarks>
  /// The class holds no WPF-typed field (Adapter is kept as an object), so the Windows Forms shell can
  /// test a tab's Tag against it where WPF is absent.
  /// </remarks>
  public class WorkerProxy
  {
    private object adapter;
    private readonly SynchronizationContext ownerContext;

    internal WorkerProxy(WorkerContext workerContext, Process process, SynchronizationContext ownerContext)
    {
      this.WorkerContext = workerContext;
      this.Process = process;
      this.ownerContext = ownerContext;
      this.CallbackEventNotifier = new AutoResetEvent(false);
      this.InitializedNotifier = new ManualResetEvent(false);
    }

    /// <summary>
    /// Raised, on the thread that started the pool, when the worker asks to close its view or when
    /// its process ends while it shows one.
    /// </summary>
    public event EventHandler CloseRequested;

    public WorkerContext WorkerContext { get; private set; }

    /// <summary>
    /// The control in main's tab that the worker's view host is placed in.
    /// </summary>
    public WindowsFormsHost Adapter
    {
      get { return (WindowsFormsHost)this.adapter; }
      set { this.adapter = value; }
    }

    /// <summary>
    /// Set when the worker reports that CreateView has built the view (OnCreateViewFinished), or
    /// when the worker ends (IsDisposed, or its process has exited).
    /// </summary>
    public AutoResetEvent CallbackEventNotifier { get; private set; }

    /// <summary>Set by OnInitialized, or when the process ends first.</summary>
    internal ManualResetEvent InitializedNotifier { get; private set; }

    internal Process Process { get; private set; }

    internal IMainToWorkerCommand Callback { get; set; }

    /// <summary>Handed out to a tab (or a window) and not yet given back.</summary>
    internal bool IsInUse { get; set; }

    /// <summary>Disposed with its process (Dispose(true)), also when the worker asked to close.</summary>
    public bool IsDisposed { get; private set; }

    public void LoadAssembly(string assemblyFullPath)
    {
      // The worker answers null when the load failed; it then closes itself.
      if (this.Callback.LoadAssembly(assemblyFullPath) != null)
      {
        this.WorkerContext.ModuleFullPath = assemblyFullPath;
      }
    }

    /// <summary>
    /// Returns at once: the worker builds the view on its UI thread and then calls
    /// OnCreateViewFinished, which sets CallbackEventNotifier.
    /// </summary>
    public void CreateView(ViewContext viewContext)
    {
      this.WorkerContext.ViewContext = viewContext;
      this.WorkerContext.AppDomainID = this.Callback.CreateView(viewContext);
    }

    public void InvokeOnLoaded(IntPtr adapterHandle)
    {
      this.Callback.InvokeOnLoaded(adapterHandle);
    }

    public string GetAssemblyInformation()
    {
      this.WorkerContext.AssemblyInformation = this.Callback.GetAssemblyInformation();
      return this.WorkerContext.AssemblyInformation;
    }

    public void Refresh()
    {
      this.Callback.Refresh();
    }

    /// <summary>
    /// The worker's view (CaptureView) as an Image, made on the application's dispatcher thread, which
    /// then owns it.
    /// </summary>
    public Image CaptureByImage()
    {
      byte[] bytes = this.Callback.CaptureView();
      return Application.Current.Dispatcher.Invoke(() =>
      {
        using (var stream = new MemoryStream(bytes))
        {
          return new Image { Source = BitmapFrame.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad) };
        }
      });
    }

    public void TestCommand()
    {
      this.Callback.TestCommand();
    }

    /// <summary>
    /// true: the worker disposes its view and its process ends (killed if it is still running after
    /// IsMainAliveTimeout seconds); it leaves the pool. false: it leaves its tab only and goes back to
    /// the pool with its view and adapter, where GetFreeWorkerOf finds it again for a new tab.
    /// </summary>
    public void Dispose(bool disposeWorker)
    {
      if (!disposeWorker)
      {
        this.IsInUse = false;
        return;
      }

      this.IsDisposed = true;
      this.adapter = null;
      WorkerProxyPool.Instance.Remove(this);

      try
      {
        if (this.Callback != null)
        {
          this.Callback.Dispose();
          ((ICommunicationObject)this.Callback).Abort();
        }
      }
      catch (Exception ex)
      {
        // The worker may already be gone; its process is ended below either way.
        Debug.WriteLine("WorkerProxy.Dispose: " + ex.Message);
      }

      var process = this.Process;
      var context = WorkerProxyPool.Instance.InitializeContext;
      if (process == null) return;

      // The worker closes its view on its own thread first; waiting for it must not hold up the caller.
      ThreadPool.QueueUserWorkItem(s =>
      {
        try
        {
          if (!process.HasExited && (context == null || !process.WaitForExit(context.IsMainAliveTimeout * 1000)))
          {
            process.Kill();
          }
        }
        catch (InvalidOperationException)
        {
          // ended in between
        }
      });
    }

    internal void RaiseCloseRequested()
    {
      EventHandler handler = this.CloseRequested;
      if (handler == null) return;

      if (this.ownerContext == null)
      {
        handler(this, EventArgs.Empty);
      }
      else
      {
        this.ownerContext.Post(s => handler(this, EventArgs.Empty), null);
      }
    }

    public override string ToString()
    {
      return "WorkerProxy(" + this.WorkerContext + ")";
    }
  }
}
