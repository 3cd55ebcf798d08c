namespace JALDETRO.UIFramework.UI
{
    using System.IO;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Interop;
    using Infragistics.Windows.Ribbon;
    using Infragistics.Windows.Ribbon.Events;
    using JALDETRO.UIFramework.Infrastructure.Properties;
    using Microsoft.Practices.Composite.Logging;
    using Microsoft.Practices.Composite.Modularity;
    using Microsoft.Practices.Composite.UnityExtensions;
    using Unity;

    /// <summary>
    /// A class to prepare a system
    /// </summary>
    /// <typeparam name="ShellViewModelT">A ViewModel</typeparam>
    public class Bootstrapper<ShellViewModelT>
         : UnityBootstrapper where ShellViewModelT : ViewModelBase
    {
        #region fields

        /// <summary>
        /// For register the unity
        /// </summary>
        private RegisterServiceFunc registerService;

        /// <summary>
        /// For use the shell interfac
        /// </summary>
        private IShell shell;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="Bootstrapper&lt;ShellViewModelT&gt;"/> class.
        /// </summary>
        /// <param name="registerService">A method register the services</param>
        public Bootstrapper(RegisterServiceFunc registerService)
        {
            // This may be null, in which case ConfigureContainer adds no caller registrations.
            this.registerService = registerService;
        }

        #endregion

        #region Override UnityBootstrapper method

        /// <summary>
        /// Overide the create shell method. Initializes the shell.
        /// </summary>
        /// <returns>A object of shell in dependency system</returns>
        protected override DependencyObject CreateShell()
        {
            // IShell must already be in the container, so registerService has to register it.
            // UnityBootstrapper runs ConfigureContainer before CreateShell.
            this.shell = this.Container.Resolve<IShell>();

            // The catalog is read from the shell's BinaryPath, e.g. "bin" gives
            // "bin\ProfileCatalog.xml".
            string path = Path.Combine(shell.BinaryPath, "ProfileCatalog.xml");

            // Profiles load and the view site is initialised before the window shows. The shell
            // must also be a WindowBase.
            this.shell.ProfileCatalog.Load(path);
            (this.shell as WindowBase).ViewManager.InitializeSite(this.shell.ApplicationViewSite);

            FrameworkElement source = shell as FrameworkElement;
            ShellViewModelT viewModel = this.Container.Resolve<ShellViewModelT>();
            // View and view model are linked before Show so bindings are in place when the window
            // first renders.
            ViewManager.LinkViewAndViewModel(source, viewModel);
            this.shell.Show();

            // if not using Hardware it will inject the property on after the application is startup. if using it will not impact to the application.
            if (!PerUserSettings.Default.HWAcceleration)
            {
                // This must come after Show. The window has no presentation source until its
                // handle exists, so FromVisual would return null earlier.
                HwndSource hwndSource = PresentationSource.FromVisual(this.shell as WindowBase) as HwndSource;
                HwndTarget hwndTarget = hwndSource.CompositionTarget;
                // Software rendering applies to this window only.
                hwndTarget.RenderMode = System.Windows.Interop.RenderMode.SoftwareOnly;                    
            }

            return this.shell as DependencyObject;
        }

        #endregion

        #region provider

        /// <summary>
        /// Setup a logging class
        /// </summary>
        protected override ILoggerFacade LoggerFacade
        {
            get { return _logger; }
        }

        /// <summary>
        /// Configure container method.
        /// </summary>
        protected override void ConfigureContainer()
        {
            // Caller registrations go in before the base registrations.
            if (this.registerService != null)
                this.registerService(this.Container);

            base.ConfigureContainer();
        }

        /// <summary>
        /// Register Module Catalog 
        /// </summary>
        /// <returns>A list of modulecatalog</returns>
        protected override IModuleCatalog GetModuleCatalog()
        {
            return new ModuleCatalog();
        }

        #endregion

        #region delegate

        /// <summary>
        /// delegate to register a unity
        /// </summary>
        /// <param name="container">For Register a unity</param>
        public delegate void RegisterServiceFunc(IUnityContainer container);

        #endregion

        #region fields
        private readonly Log4NETLoggerAdapter _logger = new Log4NETLoggerAdapter();
        #endregion

    }
}
