/*
 * Worker-side singleton proxy that connects a worker UI process to the main process over a duplex
 * named pipe and forwards view, tab, code-lookup and session requests to it. Run opens the channel
 * and announces the worker; the main side then calls RaiseInitializeConfirmed, which applies the
 * received timeouts and starts a periodic liveness probe. Nearly every forwarding method catches
 * any channel failure, logs it and schedules shutdown of the worker application, returning a
 * neutral value instead. Liveness state is shared between the timer thread, a thread-pool probe
 * and an AutoResetEvent.
 */
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using System.Timers;

using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

using System.Net.NetworkInformation;
using System.Management;


using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Infrastructure.Logging;

namespace JALDETRO.UIFramework.Multiprocess
{
    public class MainProxy : IMainProxy, IWorkerToMainCommand, IDisposable
    {
        #region Constructor

        /// <summary>
        /// Private so the only instance comes from InitiateInstance. The timer starts disabled and
        /// is only started by ResetInnerTimeValues, once the initialize context is known.
        /// </summary>
        private MainProxy()
        {
            IsMainValidTimer = new System.Timers.Timer
            {
                Enabled = false
            };

            // Runs on a timer thread, not the UI thread, so IsValid may block here for up to
            // IsMainAliveTimeout seconds without freezing the UI.
            IsMainValidTimer.Elapsed += (s, e) =>
            {
                bool isMainValid = Instance.IsValid();

                if (!isMainValid)
                {
                    // Shutdown is posted asynchronously because this handler is off the dispatcher
                    // thread; the timer is then stopped so no further probes run during shutdown.
                    Application.Current.Dispatcher.BeginInvokeShutdown(DispatcherPriority.Input);
                    IsMainValidTimer.Stop();
                }
            };

            // Starts unsignaled; each probe in IsValid sets it once, and the auto-reset releases a
            // single WaitOne.
            IsMainValidNotifier = new AutoResetEvent(false);
        }

        #endregion

        #region Events

        public event EventHandler<InitializeConfirmedEventArgs> InitializeConfirmed;

        #endregion

        #region Custom Event Method

        /// <summary>
        /// Called when the main process confirms initialization. The context must be stored before
        /// ResetInnerTimeValues, which reads its timeout values, and ChannelFactory must already
        /// exist, so Run has to have been called first.
        /// </summary>
        public void RaiseInitializeConfirmed(WorkerInitializeContext initializeContext)
        {
            this.InitializeContext = initializeContext;

            ResetInnerTimeValues();

            // event publish
            if (InitializeConfirmed == null)
            {
                return;
            }

            // Subscribers receive the same context object now held in InitializeContext.
            InitializeConfirmed(this, new InitializeConfirmedEventArgs()
            {
                InitializeContext = this.InitializeContext,
            });
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Subscribes an empty Exit handler and then requests application shutdown; the proxy
        /// itself releases no channel or timer here.
        /// </summary>
        public void Dispose()
        {
            // Application Ended
            Application.Current.Exit += new ExitEventHandler(Current_Exit);

            Application.Current.Shutdown();
        }

        void Current_Exit(object sender, ExitEventArgs e)
        {
        }

        #endregion

        #region IMainProxy Members

        /// <summary>
        /// The worker is the caller of OnInitialized on the main side (see Run), so receiving it on
        /// this proxy is treated as a usage error.
        /// </summary>
        public void OnInitialized(WorkerContext context)
        {
            throw new InvalidOperationException("The method should not be called.");
        }

        #endregion

        // AliveTimerInterval Field
        private bool IsValidIndicator { get; set; }

        #region Proccess Life Request/Response

        /// <summary>
        /// Probes the main process on a thread-pool thread and waits for the probe to signal. The
        /// indicator starts true and is set false only if Channel.IsValid throws. The result is the
        /// indicator read under the lock, combined with whether the notifier fires within
        /// IsMainAliveTimeout seconds; for example a timeout of 3 waits at most 3000 ms, and a
        /// probe that never returns makes the result false.
        /// </summary>
        public bool IsValid()
        {
            lock (this)
            {
                IsValidIndicator = true;
            }
            ThreadPool.QueueUserWorkItem(s =>
            {
                try
                {
                    // The return value of the main side's IsValid is ignored; only whether the
                    // call throws is counted.
                    this.Channel.IsValid();
                }
                catch
                {
                    lock (this)
                    {
                        IsValidIndicator = false;
                    }
                }
                // Signaled whether the probe succeeded or failed, so the waiting caller wakes as
                // soon as the call completes rather than waiting the full timeout.
                IsMainValidNotifier.Set();
            });

            lock (this)
            {
                // The indicator is read before WaitOne starts, because the && evaluates left to
                // right; WaitOne then blocks while the lock is held.
                return IsValidIndicator && IsMainValidNotifier.WaitOne(InitializeContext.IsMainAliveTimeout * 1000);
            }
        }

        /// <summary>
        /// This and the following forwarding methods share one pattern: call the main process
        /// through the channel, and on any exception log it, post an asynchronous shutdown and
        /// return a fallback value (null, false or nothing) so the caller keeps running until the
        /// dispatcher shuts down.
        /// </summary>
        public TaskViewLocation GetTaskviewPlacement()
        {
            try
            {
                return this.Channel.GetTaskviewPlacement();
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return null;
            }
        }

        public void OnShortcutCommanded(string shortcutCommand)
        {
            try
            {
                this.Channel.OnShortcutCommanded(shortcutCommand);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
            }
        }

        public void OpenView(string viewKey, string headerName, bool activate, OpenParameters openParams)
        {
            try
            {
                this.Channel.OpenView(viewKey, headerName, activate, openParams);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
            }
        }

        /// <summary>
        /// 현재 모듈(Self)를 Close 합니다. Singleton형 모듈의 경우 Dispose됨.
        /// </summary>
        public void Close()
        {
            // Unlike most members, no exception handling here: a channel failure propagates to the
            // caller instead of triggering shutdown.
            this.Channel.Close();
        }

        public string GetLocalModulePath(string viewKey, out string viewFullTypeName)
        {
            try
            {
                // The out parameter must be assigned on every path, hence the explicit null in the
                // catch block.
                return Channel.GetLocalModulePath(viewKey, out viewFullTypeName);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                viewFullTypeName = null;
                return null;
            }
        }

        public CommunicationContext GetCommunicationContext()
        {
            try
            {
                return this.Channel.GetCommunicationContext();
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return null;
            }
        }

        public void OpenWaitMessageBoxMain(string message)
        {
            try
            {
                this.Channel.OpenWaitMessageBoxMain(message);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
            }
        }

        public void CloseWaitMessageBoxMain()
        {
            try
            {
                this.Channel.CloseWaitMessageBoxMain();
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
            }
        }

        public void OnLoadFinished(long MenuSeq)
        {
            try
            {
                this.Channel.OnLoadFinished(MenuSeq);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
            }
        }

        public void OnCreateViewFinished()
        {
            try
            {
                this.Channel.OnCreateViewFinished();
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
            }
        }

        public void SetChangedViewhostScaleValue(int scaleValue)
        {
            try
            {
                this.Channel.SetChangedViewhostScaleValue(scaleValue);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
            }
        }

        public bool IsViewExist(string viewKey)
        {
            try
            {
                return this.Channel.IsViewExist(viewKey);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return false;
            }
        }

        /// <summary>
        /// Thrown On Main only.
        /// </summary>
        /// <param name="ex"></param>
        public void OnExceptionRaised(Exception ex)
        {
            // Re-throws the exception on the UI dispatcher thread, so it surfaces through the
            // application's dispatcher unhandled-exception handling rather than on the calling
            // thread. BeginInvoke returns immediately.
            MainDispatcher.BeginInvoke(new Action(() =>
            {
                throw ex;
            }), null);
        }

        /// <summary>
        /// Thrown On Worker.
        /// </summary>
        /// <param name="exceptionBinary">SerializableException(byteArray-Json)바이너리를 전달</param>
        public void OnExceptionRaised(Byte[] exceptionBinary)
        {
            try
            {
                // Sends the serialized exception bytes to the main process unchanged.
                this.Channel.OnExceptionRaised(exceptionBinary);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
            }
        }

        public AccountInfo[] GetSpecificAccount(string serviceCd, string svcRoleCd)
        {
            try
            {
                return this.Channel.GetSpecificAccount(serviceCd, svcRoleCd);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return null;
            }
        }

        public CommonCode[] GetGoodsServiceRole(string serviceCd, string svcRoleCd)
        {
            try
            {
                return this.Channel.GetGoodsServiceRole(serviceCd, svcRoleCd);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return null;
            }
        }

        public CommonCode[] GetGoodsForDetailBizDiv(long userRegiSeq, long menuRegiSeq)
        {
            try
            {
                return this.Channel.GetGoodsForDetailBizDiv(userRegiSeq, menuRegiSeq);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return null;
            }
        }

        public CommonCode[] GetCode(string codeID, string higherCode, string higherCodeValue, bool usableCodeValueOnly)
        {
            try
            {
                return this.Channel.GetCode(codeID, higherCode, higherCodeValue, usableCodeValueOnly);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return null;
            }
        }

        public string GetBuzDd(string searchKey)
        {
            try
            {
                return this.Channel.GetBuzDd(searchKey);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return null;
            }
        }

        public string GetJobDate(string gbn)
        {
            try
            {
                return this.Channel.GetJobDate(gbn);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return null;
            }
        }

        public MenuSvcRoleTemplate[] GetMenuSvcRoles(long menuRegiSeq, bool allowDupBySvcRole = false)
        {
            try
            {
                return this.Channel.GetMenuSvcRoles(menuRegiSeq, allowDupBySvcRole);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return null;
            }
        }

        public bool CheckCertificate()
        {
            try
            {
                // On failure this returns true rather than false, so a lost connection does not
                // report a failed certificate check.
                return this.Channel.CheckCertificate();
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return true;
            }
        }

        public void OnViewCaptured(Byte[] image)
        {
            try
            {
                this.Channel.OnViewCaptured(image);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
            }
        }

        public void CloseAppbrowser()
        {
            try
            {
                this.Channel.CloseAppbrowser();
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
            }
        }

        public void StartTabIndicator(long MenuSeq, string type)
        {
            // Tab notifications are skipped when the view host runs in a separate window, since
            // that window has no tab in the main process. This assumes Application.Current
            // implements IApplication and its Tag holds an IViewHost.
            if (!((Application.Current as IApplication).Tag as IViewHost).ViewContext.NewWindow)
            {
                try
                {
                    this.Channel.StartTabIndicator(MenuSeq, type);
                }
                catch (Exception ex)
                {
                    UnexpectedCloseShutdown(ex);
                }
            }
        }

        public void EndTabIndicator(long MenuSeq, string type)
        {
            if (!((Application.Current as IApplication).Tag as IViewHost).ViewContext.NewWindow)
            {
                try
                {
                    this.Channel.EndTabIndicator(MenuSeq, type);
                }
                catch (Exception ex)
                {
                    UnexpectedCloseShutdown(ex);
                }
            }
        }

        public void NewWindowModules(string guid, IntPtr obj, bool hasOpen)
        {
            try
            {
                // The window handle is passed as a raw IntPtr across the process boundary.
                this.Channel.NewWindowModules(guid, obj, hasOpen);
            }
            catch(Exception ex)
            {
                UnexpectedCloseShutdown(ex);
            }
        }

        public void CanChangeTab(bool canChangeTab)
        {
            if (!((Application.Current as IApplication).Tag as IViewHost).ViewContext.NewWindow)
            {
                try
                {
                    this.Channel.CanChangeTab(canChangeTab);
                }
                catch (Exception ex)
                {
                    UnexpectedCloseShutdown(ex);
                }
            }
        }

        public void ActivateTab(long MenuSeq, string type)
        {
            try
            {
                this.Channel.ActivateTab(MenuSeq, type);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
            }
        }

        public bool IsActivateTab(long MenuSeq)
        {
            try
            {
                return this.Channel.IsActivateTab(MenuSeq);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return false;
            }
        }

        public void DisposeCurrentTab(long MenuSeq, bool canDisposable)
        {
            // No exception handling: failures reach the caller and do not shut the worker down.
            this.Channel.DisposeCurrentTab(MenuSeq, canDisposable);
        }

        public UserSessionT RetrieveViSession()
        {
            try
            {
                return this.Channel.RetrieveViSession();
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return null;
            }
        }

        public void RPAMaximize()
        {
            try
            {
                this.Channel.RPAMaximize();
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
            }
        }

        public string GetProgramName(string viewKey)
        {
            try
            {
                return this.Channel.GetProgramName(viewKey);
            }
            catch (Exception ex)
            {
                UnexpectedCloseShutdown(ex);
                return null;
            }
        }

        #endregion

        #region Public Accessors & Mutators

        /// <summary>
        /// Null until InitiateInstance runs; the timer handler reads this property rather than
        /// this, so the probe always targets the current instance.
        /// </summary>
        public static MainProxy Instance { get; private set; }

        #endregion

        #region Public Method

        /// <summary>
        /// Each call replaces Instance with a fresh, unconnected proxy; Run must then be called on
        /// it.
        /// </summary>
        public static void InitiateInstance()
        {
            Instance = new MainProxy();
        }

        #endregion

        #region Internal Accessors & Mutators

        private Dispatcher MainDispatcher
        {
            get
            {
                return Application.Current.Dispatcher;
            }
        }

        /// <summary>
        /// Interval and start are set by ResetInnerTimeValues from MainAliveTimerInterval.
        /// </summary>
        private System.Timers.Timer IsMainValidTimer { get; set; }

        private AutoResetEvent IsMainValidNotifier { get; set; }

        private IWorkerToMainCommand Channel { get; set; }

        /// <summary>
        /// Kept after Run so ResetInnerTimeValues can adjust the binding's timeouts later.
        /// </summary>
        private DuplexChannelFactory<IWorkerToMainCommand> ChannelFactory { get; set; }

        private IViewHost ViewHost { get; set; }

        /// <summary>
        /// Null until RaiseInitializeConfirmed, so IsValid and ResetInnerTimeValues require that
        /// call first.
        /// </summary>
        public WorkerInitializeContext InitializeContext { get; private set; }

        #endregion

        #region Internal Method
        /// <summary>
        /// Connects to the pipe endpoint that the main process with the given id listens on,
        /// registers MainToWorkerCommand as the callback target so the main process can call back
        /// into this worker, and reports this process id and view host handle. Web-service
        /// preloading starts only after OnInitialized succeeds.
        /// </summary>
        public void Run(Int32 mainProcessId, IViewHost viewHost)
        {
            try
            {
                ViewHost = viewHost;
                Int32 currentProcessId = Process.GetCurrentProcess().Id;
                MainToWorkerCommand callbackInstance = new MainToWorkerCommand(viewHost);

                ChannelFactory = new DuplexChannelFactory<IWorkerToMainCommand>(callbackInstance,
                                                                                new NetNamedPipeBinding() { MaxReceivedMessageSize = 1024 * 1024 * 100 },
                                                                                new EndpointAddress("net.pipe://localhost/" + mainProcessId + "/PipeReverse"));

                Channel = ChannelFactory.CreateChannel();

                Debug.WriteLine("^^ Run Before OnInitialized" + Channel.ToString());

                // ViewHost must already be set here because its Handle is read for the context.
                Channel.OnInitialized(new WorkerContext()
                {
                    ProcessId = currentProcessId,
                    ViewHostHandle = ViewHost.Handle
                });

                InitiateWebServiceModules();
            }
            catch (EndpointNotFoundException)
            {
                // Main이 종료되었을 경우,
                Application.Current.Dispatcher.Invoke(new Action(() => Application.Current.Shutdown()), null);
            }
        }

        /// <summary>
        /// Applies the timeouts received from the main process. Receive timeout is set on the
        /// endpoint binding; the named-pipe transport element is taken from a freshly created
        /// binding-element collection and its idle timeout set. The timer interval converts seconds
        /// to milliseconds, e.g. 10 becomes 10000 ms, and the liveness timer is started here.
        /// </summary>
        private void ResetInnerTimeValues()
        {
            ChannelFactory.Endpoint.Binding.ReceiveTimeout = InitializeContext.ReceiveTimeout;
            Binding binding = ChannelFactory.Endpoint.Binding;
            var namedPipeBBE = binding.CreateBindingElements().Find<NamedPipeTransportBindingElement>();
            namedPipeBBE.ConnectionPoolSettings.IdleTimeout = InitializeContext.IdleTimeout;
            IsMainValidTimer.Interval = InitializeContext.MainAliveTimerInterval * 1000;
            IsMainValidTimer.Start();
        }

        /// <summary>
        /// A BackgroundWorker keeps the pre-check web call off the thread that runs Run, so
        /// connecting to the main process is not delayed by it.
        /// </summary>
        private void InitiateWebServiceModules()
        {
            // PreCheck를 통한 WebService 공통모듈 로딩
            System.ComponentModel.BackgroundWorker bk = new System.ComponentModel.BackgroundWorker();
            bk.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            bk.RunWorkerAsync();
        }

        /// <summary>
        /// Obtains the COMN.PreCheckWS client from EndpointFactory and calls preCheck once; the
        /// using block disposes the client afterwards. An exception here is caught by
        /// BackgroundWorker rather than reaching the UI.
        /// </summary>
        void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            using (JALDETRO.UIFramework.Communication.COMN.PreCheckWS.COMNPreCheckWSPortTypeClient client = EndpointFactory.GetProxy<JALDETRO.UIFramework.Communication.COMN.PreCheckWS.COMNPreCheckWSPortTypeClient>("COMN.PreCheckWS", default(int?), new BehaviorParameterT()))
            {
                client.preCheck();
            }
        }

        /// <summary>
        /// Shared failure path for forwarding calls: the exception is logged, then shutdown is
        /// posted at Input priority so it can be called from any thread without blocking.
        /// </summary>
        private void UnexpectedCloseShutdown(Exception ex)
        {
            Logger.Intance.Write(ex);
            Application.Current.Dispatcher.BeginInvokeShutdown(DispatcherPriority.Input);
        }
        #endregion
    }


    /// <summary>
    /// 초기화 확인에 대한 이벤트 데이터를 제공합니다.
    /// </summary>
    public class InitializeConfirmedEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the context that RaiseInitializeConfirmed has just stored on the proxy.
        /// </summary>
        public WorkerInitializeContext InitializeContext { get; set; }
    }
}
