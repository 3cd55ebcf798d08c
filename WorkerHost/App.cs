using System;
using System.Diagnostics;
using System.Windows;
using CommonServiceLocator;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Multiprocess;

namespace JALDETRO.WorkerHost
{
    /// <summary>
    /// The worker's application, started by WorkerProxyPool with main's process id as its only
    /// argument. At start it merges the theme and builds its container (WorkerBootstrapper); its view
    /// host window joins main through WorkerStartup.Run; the session values are those main hands over
    /// (CommunicationData, filled by CommunicationContext.Apply).
    /// </summary>
    public class App : Application, IApplication
    {
        [STAThread]
        public static void Main(string[] args)
        {
            new App { MainProcessId = WorkerStartup.GetMainProcessId(args) }.Run();
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            ThemeDictionary.SetWorkerTheme(Resources, ThemeKindT.Brown);
            var viewHost = new ViewHost();
            new WorkerBootstrapper(viewHost).Run();
            WorkerStartup.Run(this, viewHost);
        }

        /// <summary>A view host window, joined to main (a second one on main's CreateWorkerProxy).</summary>
        public void CreateViewHost()
        {
            WorkerStartup.Run(this, new ViewHost());
        }

        public int GetWindowCount()
        {
            return Windows.Count;
        }

        public int? MainProcessId { get; private set; }

        public IServiceLocator ServiceLocator
        {
            get { return CommonServiceLocator.ServiceLocator.Current; }
        }

        public IProfileCatalogManager ProfileCatalog
        {
            get { return ServiceLocator.GetInstance<IProfileCatalogManager>(); }
        }

        public IWorkHistoryService WorkHistory
        {
            get { return ServiceLocator.GetInstance<IWorkHistoryService>(); }
        }

        public Stopwatch ExecutionAppTick { get; } = Stopwatch.StartNew();

        public IntPtr MainWindowHandle
        {
            get { return Tag is IViewHost ? ((IViewHost)Tag).Handle : IntPtr.Zero; }
        }

        public object Tag { get; set; }
        public string DN { get; set; }

        public string SharedCookie { get { return CommunicationData.SharedCookie; } set { CommunicationData.SharedCookie = value; } }
        public string ServerEnSessionKey { get { return CommunicationData.ServerEnSessionKey; } set { CommunicationData.ServerEnSessionKey = value; } }
        public string ServerSSID { get { return CommunicationData.ServerSSID; } set { CommunicationData.ServerSSID = value; } }
        public bool IsWebServiceEnabled { get { return CommunicationData.IsWebServiceEnabled; } set { CommunicationData.IsWebServiceEnabled = value; } }
        public bool IsWebDebugMode { get { return CommunicationData.IsWebDebugMode; } set { CommunicationData.IsWebDebugMode = value; } }
        public bool IsTransSplunk { get { return CommunicationData.IsTransSplunk; } set { CommunicationData.IsTransSplunk = value; } }
        public string HostName { get { return CommunicationData.HostName; } set { CommunicationData.HostName = value; } }
        public string AppBrowserGuid { get { return CommunicationData.AppBrowserGuid; } set { CommunicationData.AppBrowserGuid = value; } }
        public string UserEqNum { get { return CommunicationData.UserEqNum; } set { CommunicationData.UserEqNum = value; } }
        public DateTime AppDateTime { get { return CommunicationData.AppDateTime; } set { CommunicationData.AppDateTime = value; } }
        public ChangeAuthorityDiv SwitchUserAccs { get { return CommunicationData.SwitchUserAccs; } set { CommunicationData.SwitchUserAccs = value; } }
        public LoginType UserLoginType { get { return CommunicationData.UserLoginType; } set { CommunicationData.UserLoginType = value; } }
    }
}
