/*
 * Hosts the WorkerToMainCommand service on a named pipe named after this process id, with timeouts
 * and quotas taken from the application settings. It then starts the worker proxy pool with a
 * WorkerInitializeContext that carries those timeouts and the keep-alive settings. One shared
 * instance is reached through Instance: Run sets up HostCore, and Dispose stops the pool before
 * closing the host. A timer can send the info object once the shared cookie and host name are
 * known, and then disposes the host.
 */
using System;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Diagnostics;

using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.UIFramework.Multiprocess
{
  public class MultiprocessServiceHost : IDisposable
  {
    private static MultiprocessServiceHost instance;
    public static MultiprocessServiceHost Instance
    {
      get
      {
        if (instance == null)
        {
          instance = new MultiprocessServiceHost();
        }
        return instance;
      }
    }

    private ServiceHost HostCore { get; set; }

    public void Run()
    {
      var processId = Process.GetCurrentProcess().Id;
      this.HostCore
        = new ServiceHost(
          typeof(WorkerToMainCommand), new Uri("net.pipe://localhost/" + processId.ToString()));
      Debug.WriteLine("MultiProcess: net.pipe://localhost/" + processId.ToString());

      var binding = new NetNamedPipeBinding();
      var endpoint = this.HostCore.AddServiceEndpoint(typeof(IWorkerToMainCommand), binding, "PipeReverse");

      // ワーカープロセス間通信の設定（アイドル状態・送受信のタイムアウト）
      var sendIdleTimeout = (System.Configuration.ConfigurationManager.AppSettings["IdleTimeout"] == "infinite" ?
        TimeSpan.MaxValue : TimeSpan.FromSeconds(Double.Parse(System.Configuration.ConfigurationManager.AppSettings["IdleTimeout"])));
      // The setting "infinite" becomes TimeSpan.MaxValue and any other value is parsed as seconds,
      // so "30" gives 30 seconds; a missing or non-numeric value makes Double.Parse throw.
      var protocol = binding.CreateBindingElements();
      var npfbe = protocol.Find<NamedPipeTransportBindingElement>();
      npfbe.ConnectionPoolSettings.IdleTimeout = sendIdleTimeout;

      // Same rule as the idle timeout above.
      var receiveTimeout = (System.Configuration.ConfigurationManager.AppSettings["ReceiveTimeout"] == "infinite" ?
        TimeSpan.MaxValue : TimeSpan.FromSeconds(Double.Parse(System.Configuration.ConfigurationManager.AppSettings["ReceiveTimeout"])));
      binding.ReceiveTimeout = receiveTimeout;
      // The array limit is 1,024,000,000 elements and the message limit is 104,857,600 bytes,
      // which is 100 × 1024 × 1024.
      binding.ReaderQuotas.MaxArrayLength = 1024000000;
      binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
      binding.MaxReceivedMessageSize = 104857600; // これが大事！ 100 MB.
      // The endpoint is switched to a custom binding built from these elements with the same
      // receive timeout, and the idle timeout is set again on that binding's own transport
      // element.
      var pipeBinding = new CustomBinding(binding.CreateBindingElements()) { ReceiveTimeout = binding.ReceiveTimeout };
      pipeBinding.Elements.Find<NamedPipeTransportBindingElement>().ConnectionPoolSettings.IdleTimeout = sendIdleTimeout;
      endpoint.Binding = pipeBinding;
      // Opening the host before starting the pool means the reverse endpoint already accepts calls
      // when the pool runs.
      this.HostCore.Open();

      // Mainアプリの準備をする
      var initializeCotext
        = new WorkerInitializeContext
      {
        IdleTimeout = protocol.Find<NamedPipeTransportBindingElement>().ConnectionPoolSettings.IdleTimeout,
        ReceiveTimeout = binding.ReceiveTimeout,

        IsMainAliveTimeout = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["IsMainAliveTimeout"]),
        MainAliveTimerInterval = Double.Parse(System.Configuration.ConfigurationManager.AppSettings["MainAliveTimerInterval"]),
      };
      WorkerProxyPool.Instance.Run(initializeCotext);

      info.ActionType = SplunkActionType.CheckAppReady;
      SplunkBaseInfo baseinfo = new SplunkBaseInfo();
      baseinfo.ApplicationGuid = CommunicationData.AppBrowserGuid;
      baseinfo.UserID = CommunicationData.UserEqNum;
      ErrorInfo errInfo = new ErrorInfo();
      StringBuilder s = new StringBuilder();

      if (s.Length != 0)
      {
        errInfo.ErrorId = DateTime.Now.ToString("yyyyMMdd-HHmm-ssff");
        errInfo.ErrorContents = "application modification detected\n" + s.ToString();
        if (s.ToString().Contains("Certificate")) errInfo.ErrorContents = "No CA Certificate installed\n" + s.ToString();
        info.Error = errInfo;
        baseinfo.ErrorId = errInfo.ErrorId;
        info.BaseInfo = baseinfo;
        timer.Elapsed += timer_Elapsed;
        // At 2000 ms the check below runs every two seconds.
        timer.Interval = 2000; // 1秒=1,000ミリ秒
        timer.Start();
      }
    }

    void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
      // Until the shared cookie and host name are both set, the timer keeps ticking; once they
      // are, it stops, sends info with the current GUID and user, and disposes this host.
      if (CommunicationData.SharedCookie != null && CommunicationData.HostName != null)
      {

        timer.Stop();
        info.BaseInfo.ApplicationGuid = CommunicationData.AppBrowserGuid;
        info.BaseInfo.UserID = CommunicationData.UserEqNum;
        TransferSplunk.Instance.PostSend(info, CommunicationData.SharedCookie, CommunicationData.HostName);
        this.Dispose();
      }
    }

    public void Dispose()
    {
      // HostCore is null when Run was never called, in which case only the pool is disposed.
      WorkerProxyPool.Instance.Dispose();
      
      if (this.HostCore != null)
      {
        this.HostCore.Close();
      }
    }
    System.Timers.Timer timer = new System.Timers.Timer();
    SplunkUserInfo info = new SplunkUserInfo();
  }
}
