/*
 * Receives commands from the main process over WCF and carries them out in this worker's window.
 * Most commands queue their work on ViewHost.MainDispatcher with BeginInvoke and return before it
 * runs, reporting results and errors back through MainProxy.Instance callbacks. CaptureView and
 * GetAssemblyInformation instead block with Invoke so they can return a value. DomainModule is the
 * shared state: LoadAssembly sets it, and CreateView and Refresh create views from it, so for
 * ordinary view keys LoadAssembly has to come first.
 */
using System;
using System.Linq;
using System.Windows;
using System.Diagnostics;
using System.ServiceModel;
using System.Reflection;
using System.Windows.Threading;
using System.Runtime.InteropServices;

using JALDETRO.UIFramework.Multiprocess.Properties;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// Reentrant lets this service call back into the main process while a call is in progress, and
  /// exception details reach the caller inside faults.
  /// </summary>
  [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, IncludeExceptionDetailInFaults = true)]
  public class MainToWorkerCommand : IMainToWorkerCommand
  {
    /// <summary>
    /// Null when the current WPF application does not implement IApplication.
    /// </summary>
    private IApplication App
    {
      get { return Application.Current as IApplication; }
    }
    private Assembly DomainModule { get; set; }
    private IViewHost ViewHost { get; set; }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private MainToWorkerCommand()
    {
    }
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="viewHost"></param>
    public MainToWorkerCommand(IViewHost viewHost)
    {
      this.ViewHost = viewHost;
    }

    /// <summary>
    /// アセンブリを読み込みます
    /// </summary>
    /// <param name="assemblyFullPath"></param>
    /// <returns></returns>
    public string LoadAssembly(string assemblyFullPath)
    {
      try
      {
        if (this.DomainModule != null)
        {
          return this.DomainModule.Location;
        }

        this.DomainModule = Assembly.LoadFile(assemblyFullPath);
        return this.DomainModule.ToString();
      }
      catch (Exception ex)
      {
        // A load failure is shown to the user, the main process is told to close its wait message
        // and close, and null goes back to the caller.
        MessageBox.Show(ex.Message + " " + ex.InnerException);

        MainProxy.Instance.CloseWaitMessageBoxMain();
        MainProxy.Instance.Close();
        return null;
      }

    }

    /// <summary>
    /// 破棄可能
    /// </summary>
    /// <returns></returns>
    public bool CanDispose()
    {
      // The answer is false at once; whatever ViewHost.CanDispose decides happens later on the
      // dispatcher and is not returned here.
      this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
      {
        this.ViewHost.CanDispose();
      }));
      return false;
    }

    /// <summary>
    /// ビューを生成します
    /// </summary>
    /// <param name="viewContext"></param>
    /// <returns></returns>
    public string CreateView(ViewContext viewContext)
    {
      // 対象のアセンブリを読み込んで、ビューをとってくる
      this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
      {
        try
        {
          // 必要な情報をコンテキストから拝借する
          this.ViewHost.ViewContext = viewContext;
          (this.ViewHost as Window).Visibility = Visibility.Visible;
          (this.ViewHost as Window).Width = this.ViewHost.ViewContext.InitWidth;
          (this.ViewHost as Window).Height = this.ViewHost.ViewContext.InitHeight;
          (this.ViewHost as Window).Left = this.ViewHost.ViewContext.InitX;
          (this.ViewHost as Window).Top = this.ViewHost.ViewContext.InitY;


          // For this view key alone the assembly does not come from LoadAssembly. The module is
          // looked up in the profile catalog, and its assembly is picked from those already loaded
          // in this AppDomain by manifest module file name. First throws when none matches, which
          // lands in the catch below.
          if (viewContext.ViewKey == "KSDUIFrameworkUIWebHostViewModel")
          {
            // このビューでのみ有効なモジュールを探す
            var module = this.App.ServiceLocator.GetInstance<IProfileCatalogManager>().GetModule(viewContext.ViewKey);
            var moduleView = module.GetView(viewContext.ViewKey);

            // unloadできないアセンブリはloadしない
            // このワーカープロセスで使用中のアセンブリから対象のアセンブリを取得する
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            this.DomainModule
              = assemblies.First(item => item.ManifestModule.Name == module.ModuleFileName);
          }

          // AppDomainからビュー生成のためにアセンブリ情報を得る
          // ついでにビューのインスタンスも生成する
          Debug.WriteLine("Performance : Before CreateView");
          // Assembly.CreateInstance gives null when the type name is not found, and the cast gives
          // null when the type is not an IView; both end in the exception below.
          var view = this.DomainModule.CreateInstance(viewContext.FullTypeName) as IView;
          Debug.WriteLine("Performance : After CreateView");
          Debug.WriteLine("CloseEvent DisposeCalled CreateView" + AppDomain.CurrentDomain.Id);

          if (view == null)
          {
            throw new InvalidOperationException("The view does not exist on the module.");
          }

          // Attach is queued as a separate dispatcher item, so OnCreateViewFinished below reaches
          // the main process before the view is attached.
          this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
          {
            this.ViewHost.Attach(view);
          }));
          MainProxy.Instance.OnCreateViewFinished();
        }
        catch (Exception ex)
        {
          // Errors inside the queued work cannot reach the WCF caller, so they are shown here and
          // the main process is asked to close.
          MessageBox.Show(ex.Message + " " + ex.InnerException);

          MainProxy.Instance.CloseWaitMessageBoxMain();
          MainProxy.Instance.Close();
        }
      }));

      // Returned as soon as the work is queued, before the view exists.
      return AppDomain.CurrentDomain.Id.ToString();
    }

    /// <summary>
    /// OnLoadedを起動する
    /// </summary>
    /// <param name="adapterHandle"></param>
    public void InvokeOnLoaded(IntPtr adapterHandle)
    {
      // Without a ViewHost the call does nothing and OnLoadFinished is not sent.
      if (this.ViewHost != null)
      {
        // Background priority runs this after pending dispatcher work of higher priority, such as
        // layout and rendering of the newly attached view.
        this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
        {
          try
          {
            // The move and resize flags keep the window's current position and size while only its
            // z-order setting changes.
            if (this.ViewHost.ViewContext.NewWindow)       // 表示したとき動けるように常に最前面表示をやめる(Windowの中なら別にいいかも)
              Win32API.SetWindowPos(this.ViewHost.Handle, Win32API.HWND_NOTOPMOST, 0, 0, 0, 0, (Win32API.SetWindowPosFlags.IgnoreMove | Win32API.SetWindowPosFlags.IgnoreResize));

            Debug.WriteLine("Performance : Before InvokeOnLoaded");

            this.ViewHost.View.InvokeOnLoaded();
            Debug.WriteLine("Performance : After InvokeOnLoaded");
          }
          catch (Exception ex)
          {
            throw ex;
          }
          finally
          {
            // Sent with the menu sequence whether InvokeOnLoaded succeeded or threw, so the main
            // process learns the load ended either way.
            MainProxy.Instance.OnLoadFinished(this.ViewHost.ViewContext.MenuSeq);
          }

        }), DispatcherPriority.Background);    // LazyLoadingの対応
      }
    }

    /// <summary>
    /// 破棄
    /// </summary>
    public bool Dispose()
    {
      bool isDisposed = false;

      try
      {
        // Only errors raised while queuing reach the catch below; errors from ViewHost.Dispose
        // surface on the dispatcher.
        this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
        {
          isDisposed = this.ViewHost.Dispose();
        }));     // Invokeにすると待っているが、そうとは限らないのでBeginInvokeにする
      }
      catch (Exception ex)
      {
        MainProxy.Instance.OnExceptionRaised(ex);
      }
      return isDisposed;
    }

    /// <summary>
    /// 初期化が終わったことを知らせる
    /// </summary>
    public void ConfirmInitialized(WorkerInitializeContext initializeContext)
    {
      try
      {
        // A failure is reported through OnExceptionRaised instead of faulting the WCF call.
        MainProxy.Instance.RaiseInitializeConfirmed(initializeContext);
      }
      catch (Exception ex)
      {
        MainProxy.Instance.OnExceptionRaised(ex);
      }
    }

    /// <summary>
    /// 画面をキャプチャする
    /// </summary>
    /// <returns></returns>
    public Byte[] CaptureView()
    {
      Byte[] ret = null;

      // Invoke blocks until the capture has run on the UI thread, so ret holds the bytes on
      // return, or null when no view is attached or the capture failed.
      this.ViewHost.MainDispatcher.Invoke(
          new Action(
              () =>
              {
                try
                {
                  if (this.ViewHost == null || this.ViewHost.View == null)
                  {
                    return;
                  }
                  ret = this.ViewHost.CaptureView();
                }
                catch (Exception ex)
                {
                  MainProxy.Instance.OnExceptionRaised(ex);
                  ret = null;
                }
              }));

      return ret;
    }

    /// <summary>
    /// ワーキングセットのクリア
    /// </summary>
    public void EmptyWorkingSet()
    {
      this.ViewHost.MainDispatcher.BeginInvoke(
          new Action(
              () =>
              {
                try
                {
                  bool success = Win32API.EmptyWorkingSet((int)Process.GetCurrentProcess().Handle);
                  // うまくいかない場合
                  if (!success)
                  {
                    int returnNum = Marshal.GetLastWin32Error();
                  }
                }
                catch (Exception ex)
                {
                  MainProxy.Instance.OnExceptionRaised(ex);
                }
              }));
    }

    /// <summary>
    /// テスト用
    /// </summary>
    public void TestCommand()
    {
    }

    /// <summary>
    /// Load in ViewPortal by TabControl Extension.
    /// </summary>
    public void Refresh()
    {
      this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
      {
        try
        {
          // Rebuilds the view from the same DomainModule and FullTypeName that CreateView used,
          // then attaches and loads it within this one dispatcher item while the wait message is
          // shown.
          this.ViewHost.OpenWaitMessageBoxInner("Refreshing...");
          var view = this.DomainModule.CreateInstance(this.ViewHost.ViewContext.FullTypeName) as IView;
          this.ViewHost.Attach(view);
          this.ViewHost.View.InvokeOnLoaded();
          this.ViewHost.CloseWaitMessageBoxInner();
        }
        catch (Exception ex)
        {
          MainProxy.Instance.OnExceptionRaised(ex);
        }
      }));
    }

    public void OnTabSelected()
    {
      this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
      {
        this.ViewHost.RaiseTabSelected();
      }));
    }

    public void OnTabDeselected()
    {
      this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
      {
        this.ViewHost.RaiseTabDeselected();
      }));
    }

    /// <summary>
    /// アセンブリ名をファイル名付きで取得する
    /// </summary>
    /// <returns></returns>
    public string GetAssemblyInformation()
    {
      return this.ViewHost.MainDispatcher.Invoke(new Func<string>(() =>
      {
        try
        {
          if (this.DomainModule == null)
          {
            return "1.0.0.0";
          }
          return this.DomainModule.ToString();
        }
        catch (Exception ex)
        {
          MainProxy.Instance.OnExceptionRaised(ex);
          return null;
        }
      }));
    }

    /// <summary>
    /// 表示倍率を上げる
    /// </summary>
    public void IncreaseZoom()
    {
      this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
      {
        try
        {
          this.ViewHost.IncreaseViewHostZoom();
        }
        catch (Exception ex)
        {
          MainProxy.Instance.OnExceptionRaised(ex);
        }
      }));
    }

    /// <summary>
    /// 表示倍率を下げる
    /// </summary>
    public void DecreaseZoom()
    {
      this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
      {
        try
        {
          this.ViewHost.DecreaseViewHostZoom();
        }
        catch (Exception ex)
        {
          MainProxy.Instance.OnExceptionRaised(ex);
        }
      }));
    }

    /// <summary>
    /// ビューに設定された拡大縮小率を取得する
    /// </summary>
    /// <returns></returns>
    public int GetViewScalePercentage()
    {
      try
      {
        // Read on the calling thread without the dispatcher; -1 tells the caller the read failed.
        return this.ViewHost.ViewHostScalePercentage;
      }
      catch (Exception ex)
      {
        MainProxy.Instance.OnExceptionRaised(ex);
        return -1;
      }
    }

    /// <summary>
    /// 表示倍率を指定の値に設定する
    /// </summary>
    /// <param name="scalePercentage"></param>
    public void SetZoomScale(int scalePercentage)
    {
      this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
        {
          try
          {
            this.ViewHost.SetViewHostZoomScale(scalePercentage);
          }
          catch (Exception ex)
          {
            MainProxy.Instance.OnExceptionRaised(ex);
          }
        }));
    }
    /// <summary>
    /// [back]タスクタイトルに表示するサービス名＆サービスロール名を取得する
    /// </summary>
    /// <returns></returns>
    public string GetSelectedServiceRoleDisplayName()
    {
      try
      {
        // No role gives an empty string; otherwise, for example, service "Sales" and role "Admin"
        // give "Sales - Admin".
        if (this.ViewHost.ViewContext.MenuServiceRole == null) return "";
        return this.ViewHost.ViewContext.MenuServiceRole.ServiceName + " - " + this.ViewHost.ViewContext.MenuServiceRole.ServiceRoleName;
      }
      catch (Exception ex)
      {
        MainProxy.Instance.OnExceptionRaised(ex);
        return null;
      }
    }

    /// <summary>
    /// [back] サービスロールを変更可能なサービスかどうかを確認する
    /// </summary>
    /// <returns></returns>
    public bool CanChangeServiceRole()
    {
      try
      {
        // True only for more than one usable role: 0 or 1 roles give false, 2 give true, and a
        // null list also gives false.
        if (this.ViewHost.ViewContext.UsableServiceRoles != null && this.ViewHost.ViewContext.UsableServiceRoles.Count() > 1)
        {
          return true;
        }
        return false;
      }
      catch (Exception ex)
      {
        MainProxy.Instance.OnExceptionRaised(ex);
        return false;
      }
    }

    /// <summary>
    /// BeginInvokeで画面をキャプチャする OnViewCapturedイベントを発生させる
    /// </summary>
    /// <returns></returns>
    public void BeginCaptureView()
    {
      Byte[] ret = null;

      // Unlike CaptureView this does not wait: the bytes go to the main process through
      // OnViewCaptured, and nothing is sent when no view is attached.
      this.ViewHost.MainDispatcher.BeginInvoke(
          new Action(
              () =>
              {
                try
                {
                  if (this.ViewHost == null || this.ViewHost.View == null)
                  {
                    return;
                  }
                  ret = this.ViewHost.CaptureView();
                  MainProxy.Instance.OnViewCaptured(ret);
                }
                catch (Exception ex)
                {
                  MainProxy.Instance.OnExceptionRaised(ex);
                  ret = null;
                }
              }));
    }

    public void SetWorkerTheme(ThemeKindT themeType)
    {
      this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
      {
        this.ViewHost.SetWorkerTheme(themeType);
      }));
    }

    public void CreateWorkerProxy()
    {
      this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
      {
        // The application creates the new view host on the dispatcher thread, the same thread that
        // runs the other queued commands.
        this.App.CreateViewHost();
      }));
    }

    public void WebDebugMode(bool isWebDebug)
    {
      this.ViewHost.MainDispatcher.BeginInvoke(new Action(() =>
     {
       this.App.IsWebDebugMode = isWebDebug;
     }));
    }

  }
}
