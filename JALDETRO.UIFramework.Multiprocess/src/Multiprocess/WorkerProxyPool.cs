using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// Main's worker processes. Run keeps ReservedWorkerCount (appSetting; none when missing) blank
  /// workers started ahead; GetModuleLoaded hands one out (or starts one) for a view, and
  /// GetFreeWorkerOf gives back a worker whose tab was left with Dispose(false). A worker is the
  /// executable JALDETRO.WorkerHost.exe beside the entry executable, started with main's process id
  /// as its only argument (see WorkerStartup for its side).
  /// </summary>
  public class WorkerProxyPool : IDisposable
  {
    public const string WorkerFileName = "JALDETRO.WorkerHost.exe";

    private static readonly WorkerProxyPool instance = new WorkerProxyPool();

    private readonly List<WorkerProxy> workers = new List<WorkerProxy>();

    /// <summary>The thread that ran the pool (the shell's UI thread): CloseRequested is raised there.</summary>
    private SynchronizationContext ownerContext;

    private WorkerProxyPool()
    {
    }

    public static WorkerProxyPool Instance
    {
      get { return instance; }
    }

    public WorkerInitializeContext InitializeContext { get; private set; }

    public void Run(WorkerInitializeContext initializeContext)
    {
      this.InitializeContext = initializeContext;
      this.ownerContext = SynchronizationContext.Current;
      this.FillReserve();
    }

    /// <summary>
    /// A worker for a view of the module at moduleFilePath, waited for until it has reported
    /// OnInitialized. Unless newInstance, an idle worker that already loaded that module (and shows no
    /// view) is taken first; then an idle blank worker; else a new one is started. The reserve is
    /// topped up behind it.
    /// </summary>
    public WorkerProxy GetModuleLoaded(string moduleFilePath, bool newInstance)
    {
      WorkerProxy worker;
      lock (this.workers)
      {
        this.RemoveEnded();
        worker = (newInstance ? null : this.workers.FirstOrDefault(w => !w.IsInUse && !w.WorkerContext.IsViewLoaded && w.WorkerContext.ModuleFullPath == moduleFilePath))
          ?? this.workers.FirstOrDefault(w => !w.IsInUse && !w.WorkerContext.IsViewLoaded && !w.WorkerContext.IsModuleLoaded)
          ?? this.StartWorker();
        worker.IsInUse = true;
      }

      ThreadPool.QueueUserWorkItem(s => this.FillReserve());

      worker.InitializedNotifier.WaitOne();
      if (worker.Callback == null)
      {
        throw new InvalidOperationException(worker + " ended before it was initialized.");
      }
      return worker;
    }

    /// <summary>
    /// An idle worker that already shows the view of viewModelKey, handed out as it is; null when
    /// there is none.
    /// </summary>
    public WorkerProxy GetFreeWorkerOf(string viewModelKey)
    {
      lock (this.workers)
      {
        this.RemoveEnded();
        var worker = this.workers.FirstOrDefault(w => !w.IsInUse && w.WorkerContext.IsViewLoaded && w.WorkerContext.ViewContext.ViewKey == viewModelKey);
        if (worker != null)
        {
          worker.IsInUse = true;
        }
        return worker;
      }
    }

    /// <summary>
    /// Called through WorkerToMainCommand.OnInitialized: joins the worker's callback channel and view
    /// host handle to the proxy that started it, then confirms the initialize settings to the worker
    /// once the call has returned.
    /// </summary>
    internal WorkerProxy OnInitialized(WorkerContext context, IMainToWorkerCommand callback)
    {
      WorkerProxy worker;
      lock (this.workers)
      {
        worker = this.workers.FirstOrDefault(w => w.WorkerContext.ProcessId == context.ProcessId);
        if (worker == null)
        {
          // A worker this pool did not start (a second view host of a worker, see CreateWorkerProxy).
          worker = new WorkerProxy(new WorkerContext { ProcessId = context.ProcessId }, null, this.ownerContext);
          this.workers.Add(worker);
        }
      }

      worker.WorkerContext.ViewHostHandle = context.ViewHostHandle;
      worker.WorkerContext.LastCheckedTime = DateTime.Now;
      worker.Callback = callback;

      var initializeContext = this.InitializeContext;
      ThreadPool.QueueUserWorkItem(s =>
      {
        try
        {
          callback.ConfirmInitialized(initializeContext);
        }
        catch (Exception ex)
        {
          Debug.WriteLine("ConfirmInitialized failed: " + ex.Message);
        }
        worker.InitializedNotifier.Set();
      });
      return worker;
    }

    internal WorkerProxy GetByMenuSeq(long menuSeq)
    {
      lock (this.workers)
      {
        return this.workers.FirstOrDefault(w => w.WorkerContext.IsViewLoaded && w.WorkerContext.ViewContext.MenuSeq == menuSeq);
      }
    }

    internal WorkerProxy GetByProcessId(int processId)
    {
      lock (this.workers)
      {
        return this.workers.FirstOrDefault(w => w.WorkerContext.ProcessId == processId);
      }
    }

    /// <summary>The workers the pool holds, in use or not.</summary>
    internal int CurrentWorkerCount
    {
      get
      {
        lock (this.workers)
        {
          return this.workers.Count;
        }
      }
    }

    internal void Add(WorkerProxy worker)
    {
      lock (this.workers)
      {
        this.workers.Add(worker);
      }
    }

    internal void Remove(WorkerProxy worker)
    {
      lock (this.workers)
      {
        this.workers.Remove(worker);
      }
    }

    /// <summary>
    /// Disposes every worker (their processes end).
    /// </summary>
    public void Dispose()
    {
      WorkerProxy[] all;
      lock (this.workers)
      {
        all = this.workers.ToArray();
      }
      foreach (var worker in all)
      {
        worker.Dispose(true);
      }
    }

    private static int ReservedWorkerCount
    {
      get
      {
        int count;
        return int.TryParse(ConfigurationManager.AppSettings["ReservedWorkerCount"], out count) ? count : 0;
      }
    }

    private void FillReserve()
    {
      try
      {
        lock (this.workers)
        {
          this.RemoveEnded();
          int blank = this.workers.Count(w => !w.IsInUse && !w.WorkerContext.IsViewLoaded && !w.WorkerContext.IsModuleLoaded);
          for (int i = blank; i < ReservedWorkerCount; i++)
          {
            this.StartWorker();
          }
        }
      }
      catch (Exception ex)
      {
        Debug.WriteLine("Worker reserve: " + ex.Message);
      }
    }

    /// <summary>Drops the workers whose process has ended. Call under the lock.</summary>
    private void RemoveEnded()
    {
      this.workers.RemoveAll(w => !w.WorkerContext.IsAlive());
    }

    /// <summary>Starts a worker process and adds its proxy. Call under the lock.</summary>
    private WorkerProxy StartWorker()
    {
      var startInfo = new ProcessStartInfo(
        Path.Combine(AppDomain.CurrentDomain.BaseDirectory, WorkerFileName),
        Process.GetCurrentProcess().Id.ToString())
      {
        UseShellExecute = false,
      };

      var process = new Process { StartInfo = startInfo, EnableRaisingEvents = true };
      process.Start();

      var worker = new WorkerProxy(new WorkerContext { ProcessId = process.Id, LastCheckedTime = DateTime.Now }, process, this.ownerContext);
      process.Exited += (s, e) => this.OnWorkerExited(worker);
      this.workers.Add(worker);
      return worker;
    }

    private void OnWorkerExited(WorkerProxy worker)
    {
      this.Remove(worker);
      worker.InitializedNotifier.Set();
      worker.CallbackEventNotifier.Set();

      // A worker that ends by itself while it shows a view takes its tab with it.
      if (worker.IsInUse && !worker.IsDisposed)
      {
        worker.RaiseCloseRequested();
      }
    }
  }
}
