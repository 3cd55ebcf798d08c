using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Interop;
using CommonServiceLocator;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using Unity;

namespace JALDETRO.ApplicationBrowser
{
    /// <summary>
    /// The host: a WPF application that the framework reaches through IApplication
    /// (Application.Current). On start-up it runs the framework's bootstrapper, which resolves the
    /// Shell, loads ProfileCatalog.xml beside the program and shows the shell.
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

            new Bootstrapper<ShellViewModel>(container =>
            {
                container.RegisterSingleton<IShell, Shell>();
                container.RegisterSingleton<IProfileCatalogManager, ProfileCatalogManager>();
                container.RegisterSingleton<IViewManager, ViewManager>();
                container.RegisterSingleton<IMenuManager, MenuManager>();
                container.RegisterSingleton<IPushDataProvider, PushDataPrivider>();
                container.RegisterSingleton<IMenuService, MenuService>();
                container.RegisterSingleton<IWorkHistoryService, WorkHistoryService>();
                container.RegisterSingleton<ISecurityService, SecurityService>();
            }).Run();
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
