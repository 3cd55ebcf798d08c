using System;
using System.Diagnostics;
using System.ServiceModel;
using System.Windows;
using System.Windows.Interop;
using CommonServiceLocator;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI;
using Unity;

namespace JALDETRO.ApplicationBrowser
{
    /// <summary>
    /// The host: a WPF application that the framework reaches through IApplication
    /// (Application.Current). On start-up it signs in with the ID and password of its command line,
    /// merges the theme the framework's windows and controls look up, starts the service that the
    /// task views' worker processes call back, and runs the framework's bootstrapper, which resolves
    /// the Shell, loads ProfileCatalog.xml beside the program and shows the shell.
    /// </summary>
    public class App : Application, IApplication
    {
        private readonly Stopwatch executionAppTick = Stopwatch.StartNew();

        [STAThread]
        public static void Main()
        {
            new App().Run();
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            var security = new SecurityService();
            var menus = new MenuService();
            try
            {
                // Signing in starts the session: the service calls may be sent from now on.
                IsWebServiceEnabled = true;
                SignIn.Run(e.Args[0], e.Args[1], security, menus);
            }
            catch (Exception ex) when (ex is IndexOutOfRangeException || ex is CommunicationException)
            {
                MessageBox.Show("로그인하지 못했습니다: " + ex.Message + "\r\nJALDETRO.ApplicationBrowser.Shell.exe <아이디> <비밀번호>");
                Shutdown();
                return;
            }

            foreach (ResourceDictionary dictionary in ThemeDictionaryEx.Instance.GetResourceSet(ThemeKindT.Brown))
            {
                Resources.MergedDictionaries.Add(dictionary);
            }

            MultiprocessServiceHost.Instance.Run();

            new Bootstrapper<ShellViewModel>(container =>
            {
                container.RegisterSingleton<IShell, Shell>();
                container.RegisterSingleton<IProfileCatalogManager, ProfileCatalogManager>();
                container.RegisterSingleton<IViewManager, ViewManager>();
                container.RegisterSingleton<IMenuManager, MenuManager>();
                container.RegisterSingleton<IPushDataProvider, PushDataPrivider>();
                container.RegisterInstance<IMenuService>(menus);
                container.RegisterSingleton<IWorkHistoryService, WorkHistoryService>();
                container.RegisterInstance<ISecurityService>(security);
            }).Run();
        }

        /// <summary>
        /// The workers of the open task views end with the program.
        /// </summary>
        protected override void OnExit(ExitEventArgs e)
        {
            MultiprocessServiceHost.Instance.Dispose();
            base.OnExit(e);
        }

        #region IApplication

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

        public Stopwatch ExecutionAppTick
        {
            get { return executionAppTick; }
        }

        public IntPtr MainWindowHandle
        {
            get { return MainWindow == null ? IntPtr.Zero : new WindowInteropHelper(MainWindow).Handle; }
        }

        /// <summary>
        /// This is the main process; only a worker process has a main process id.
        /// </summary>
        public int? MainProcessId
        {
            get { return null; }
        }

        public object Tag { get; set; }
        public string DN { get; set; }

        // The session is kept where CommunicationContext.Capture reads it for the workers.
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

        /// <summary>
        /// View hosts are created in the worker processes, not in the shell.
        /// </summary>
        public void CreateViewHost()
        {
            throw new NotSupportedException("The shell process hosts no worker view.");
        }

        public int GetWindowCount()
        {
            return Windows.Count;
        }

        #endregion
    }
}
