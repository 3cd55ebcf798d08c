// Stand-in for Prism v2 (Microsoft.Practices.Composite.UnityExtensions) on Unity 5 and CommonServiceLocator 2:
// the bootstrapper that builds the container, registers the framework services, creates the shell and
// initialises the catalog's modules, and the service locator over a Unity container.
using System;
using System.Collections.Generic;
using System.Windows;
using CommonServiceLocator;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using Unity;
using Unity.Lifetime;

namespace Microsoft.Practices.Composite.UnityExtensions
{
    /// <summary>An <see cref="IServiceLocator"/> that resolves from a Unity container.</summary>
    public class UnityServiceLocatorAdapter : ServiceLocatorImplBase
    {
        private readonly IUnityContainer container;

        public UnityServiceLocatorAdapter(IUnityContainer container)
        {
            this.container = container;
        }

        protected override object DoGetInstance(Type serviceType, string key)
        {
            return container.Resolve(serviceType, key);
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            return container.ResolveAll(serviceType);
        }
    }

    public abstract class UnityBootstrapper
    {
        private readonly ILoggerFacade defaultLogger = new TextLogger();
        private bool useDefaultConfiguration = true;

        public IUnityContainer Container { get; private set; }

        protected virtual ILoggerFacade LoggerFacade
        {
            get { return defaultLogger; }
        }

        public void Run()
        {
            Run(true);
        }

        /// <summary>Creates the container, configures it (this also takes the module catalog), creates the shell,
        /// then initialises the catalog's modules.</summary>
        public void Run(bool runWithDefaultConfiguration)
        {
            useDefaultConfiguration = runWithDefaultConfiguration;
            ILoggerFacade logger = LoggerFacade;
            if (logger == null)
                throw new InvalidOperationException("The LoggerFacade is required and cannot be null.");

            logger.Log("Creating Unity container", Category.Debug, Priority.Low);
            Container = CreateContainer();
            logger.Log("Configuring container", Category.Debug, Priority.Low);
            ConfigureContainer();
            logger.Log("Creating shell", Category.Debug, Priority.Low);
            CreateShell();
            logger.Log("Initializing modules", Category.Debug, Priority.Low);
            InitializeModules();
            logger.Log("Bootstrapper sequence completed", Category.Debug, Priority.Low);
        }

        protected virtual IUnityContainer CreateContainer()
        {
            return new UnityContainer();
        }

        protected virtual void ConfigureContainer()
        {
            Container.RegisterInstance<ILoggerFacade>(LoggerFacade);
            IModuleCatalog catalog = GetModuleCatalog();
            if (catalog != null)
                Container.RegisterInstance<IModuleCatalog>(catalog);

            if (useDefaultConfiguration)
            {
                RegisterTypeIfMissing(typeof(IServiceLocator), typeof(UnityServiceLocatorAdapter));
                RegisterTypeIfMissing(typeof(IEventAggregator), typeof(EventAggregator));
                RegisterTypeIfMissing(typeof(IRegionManager), typeof(RegionManager));
                ServiceLocator.SetLocatorProvider(() => Container.Resolve<IServiceLocator>());
            }
        }

        protected virtual IModuleCatalog GetModuleCatalog()
        {
            return null;
        }

        protected abstract DependencyObject CreateShell();

        /// <summary>Builds each catalog module through the container (so its dependencies are injected) and
        /// calls its Initialize.</summary>
        protected virtual void InitializeModules()
        {
            if (!Container.IsRegistered<IModuleCatalog>())
                return;
            foreach (ModuleInfo info in Container.Resolve<IModuleCatalog>().Modules)
            {
                var module = (IModule)Container.Resolve(Type.GetType(info.ModuleType, true));
                module.Initialize();
            }
        }

        /// <summary>Registers a single instance mapping unless the caller registered the type already.</summary>
        protected void RegisterTypeIfMissing(Type fromType, Type toType)
        {
            if (!Container.IsRegistered(fromType))
                Container.RegisterType(fromType, toType, new ContainerControlledLifetimeManager());
        }
    }
}
