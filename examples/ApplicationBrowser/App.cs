using System;
using System.Diagnostics;
using System.ServiceModel;
using System.Windows;
using System.Windows.Interop;
using CommonServiceLocator;
using JALDETRO.UIFramework;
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

        public bool IsWebDebugMode { get; set; }
        public bool IsWebServiceEnabled { get; set; }
        public string SharedCookie { get; set; }
        public string ServerEnSessionKey { get; set; }
        public string ServerSSID { get; set; }
        public DateTime AppDateTime { get; set; }
        public string UserEqNum { get; set; }
        public bool IsTransSplunk { get; set; }
        public object Tag { get; set; }
        public string DN { get; set; }
        public string AppBrowserGuid { get; set; }
        public string HostName { get; set; }
        public ChangeAuthorityDiv SwitchUserAccs { get; set; }
        public LoginType UserLoginType { get; set; }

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
