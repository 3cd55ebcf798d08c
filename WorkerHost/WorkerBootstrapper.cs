using System.IO;
using System.Windows;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.UnityExtensions;
using Unity;

namespace JALDETRO.WorkerHost
{
    /// <summary>
    /// The worker's container, built as the main host's bootstrapper builds its own: Unity behind the
    /// service locator, the profile catalog beside the program, the view manager on a view site of the
    /// view host, and the view host as the views' shell. The menu and history services stay empty (main
    /// keeps the menus and the history); the security service holds the session of the view
    /// (ViewHost.ViewContext).
    /// </summary>
    internal class WorkerBootstrapper : UnityBootstrapper
    {
        private readonly ViewHost viewHost;

        public WorkerBootstrapper(ViewHost viewHost)
        {
            this.viewHost = viewHost;
        }

        protected override void ConfigureContainer()
        {
            Container.RegisterInstance<IShell>(viewHost);
            Container.RegisterSingleton<IProfileCatalogManager, ProfileCatalogManager>();
            Container.RegisterSingleton<IViewManager, ViewManager>();
            Container.RegisterSingleton<IMenuService, MenuService>();
            Container.RegisterSingleton<IWorkHistoryService, WorkHistoryService>();
            Container.RegisterSingleton<ISecurityService, SecurityService>();
            base.ConfigureContainer();
        }

        protected override IModuleCatalog GetModuleCatalog()
        {
            return new ModuleCatalog();
        }

        /// <summary>
        /// Loads the catalog and gives the view manager its site; the view host stays hidden until
        /// main's CreateView places it.
        /// </summary>
        protected override DependencyObject CreateShell()
        {
            viewHost.ProfileCatalog.Load(Path.Combine(viewHost.BinaryPath, "ProfileCatalog.xml"));
            viewHost.ViewManager.InitializeSite(viewHost.ApplicationViewSite);
            return viewHost;
        }
    }
}
