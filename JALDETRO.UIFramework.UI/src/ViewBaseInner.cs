/*
 * A WPF user control base class that attaches a view to its view model, reaches shared services
 * through the application's service locator, and forwards binding validation errors to the view
 * model. Setting either ViewModelInstance or ViewModelType ends in
 * ViewManager.LinkViewAndViewModel, while ViewModelRef holds the view model only weakly. Outside
 * design mode and the IsRunningInBlend host, the constructor registers a validation error handler
 * and, when Initialized fires, queues OnLoaded at background priority, with a modeless wait box
 * shown if the content grid holds a task area. OnLoaded calls the view model's FireOnload and
 * re-registers the handler; Dispose or the finalizer remove it through OnDispose.
 */
namespace JALDETRO.UIFramework.UI
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Text;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using JALDETRO.UIFramework.FxExtension;
    using JALDETRO.UIFramework.UI.Controls;
    using CommonServiceLocator;
    using System.Windows.Threading;
    using Unity;
    using System.Security.Principal;
    using System.Windows.Media;
    using Microsoft.Practices.Composite.Logging;

    /// <summary>
    /// ViewBase was changed to be compatible with .Unity and MVVM.<para />
    /// For the View claimed in ViewManager, it will have View instance generate when open a View.<para />
    /// Including setting resource, setting parameter and setting binding item.
    /// </summary>
    public class ViewBaseInner : UserControl, IDisposable, IViewBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts with a null target, so ViewModelRef reads null until it is set. Because the
        /// reference is weak, the view does not keep its view model alive.
        /// </summary>
        private WeakReference viewModel = new WeakReference(null);
        private string activatedCode;
        private ILoggerFacade logger;
        private string authority;
        private DialogParameter argument;

        /// <summary>
        /// Filled by Unity through the [Dependency] ViewManager property when the container builds
        /// up the view; it stays null otherwise.
        /// </summary>
        protected IViewManager viewManager;
        private ISecurityService securityService;
        private IShell shell;
        private ISampleBrowserShell sampleBrowserShell;
        /// <summary>
        /// Kept so that RemoveHandler receives the same delegate instance that was added. It stays
        /// null when the constructor returns early in design mode.
        /// </summary>
        private RoutedEventHandler errorEventRouteEventHandler;

        public string ActivatedCode
        {
            get
            {
                return this.activatedCode;
            }

            internal set
            {
                this.activatedCode = value;
            }
        }

        /// <summary>
        /// Resolved lazily and cached once found. While Application.Current is not an IApplication,
        /// the getter returns null and tries again on the next read.
        /// </summary>
        public ILoggerFacade Logger
        {
            get
            {
                if (logger == null)
                {
                    if (ServiceLocator == null)
                        return null;
                    logger = ServiceLocator.GetInstance<ILoggerFacade>();
                }
                return logger;
            }
        }

        public string Authority
        {
            get
            {
                return authority;
            }

            internal set
            {
                authority = value;
            }
        }

        /// <summary>
        /// Only a non-null new value links a view model; setting the property back to null leaves
        /// the earlier link in place.
        /// </summary>
        public static readonly DependencyProperty ViewModelInstanceProperty =
            DependencyProperty.Register(
            "ViewModelInstance",
            typeof(object),
            typeof(ViewBaseInner),
            new FrameworkPropertyMetadata(null, OnViewModelInstanceChanged));

        public object ViewModelInstance
        {
            get
            {
                return GetValue(ViewModelInstanceProperty);
            }
            set
            {
                SetValue(ViewModelInstanceProperty, value);
            }
        }

        /// <summary>
        /// Runs on every value change and passes the new object to
        /// ViewManager.LinkViewAndViewModel, skipping nulls.
        /// </summary>
        private static void OnViewModelInstanceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ViewBaseInner view = d as ViewBaseInner;
            if (view != null && e.NewValue != null)
            {
                JALDETRO.UIFramework.UI.ViewManager.LinkViewAndViewModel(view, e.NewValue);
            }
        }

        public static readonly DependencyProperty ViewModelTypeProperty =
            DependencyProperty.Register(
            "ViewModelType",
            typeof(Type),
            typeof(ViewBaseInner),
            new FrameworkPropertyMetadata(null, OnViewModelTypeChanged));

        public Type ViewModelType
        {
            get
            {
                return (Type)GetValue(ViewModelTypeProperty);
            }
            set
            {
                SetValue(ViewModelTypeProperty, value);
            }
        }

        /// <summary>
        /// Each change resolves a fresh instance of the new type from the locator and links it.
        /// With no locator, it only writes the type's full name to debug output and links nothing.
        /// </summary>
        private static void OnViewModelTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ViewBaseInner view = d as ViewBaseInner;
            if (view != null)
            {
                if (view.ServiceLocator != null)
                {
                    object vm = view.ServiceLocator.GetInstance(e.NewValue as Type);
                    JALDETRO.UIFramework.UI.ViewManager.LinkViewAndViewModel(view, vm);
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine("view.ServiceLocator == null");
                    System.Diagnostics.Debug.WriteLine((e.NewValue as Type).FullName);
                }
            }
        }

        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value is unchanged,
        /// using the name taken from the lambda.
        /// </summary>
        public DialogParameter Argument
        {
            get
            {
                return this.argument;
            }

            set
            {
                this.argument = value;
                this.OnPropertyChanged(this.GetPropertyName(o => o.Argument));
            }
        }

        /// <summary>
        /// Subclasses can override this to return false, so the constructor skips copying the
        /// design-time styles.
        /// </summary>
        public virtual bool IncludeResourceStyleInDesignMode
        {
            get
            {
                return true;
            }
        }

        public static bool IsDesignMode(FrameworkElement element)
        {
            bool ret = false;
            // Invoke is synchronous, so ret is set before it is returned. A call made off the UI
            // thread has the check marshalled onto it. Application.Current must exist.
            Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        ret = DesignerProperties.GetIsInDesignMode(element);
                    }));
            return ret;
        }

        /// <summary>
        /// Returns null when nothing was set, when the target has been collected, or when the
        /// stored object is not a ViewModelBase. The setter reuses the same WeakReference.
        /// </summary>
        public ViewModelBase ViewModelRef
        {
            get
            {
                return viewModel.Target as ViewModelBase;
            }
            set
            {
                viewModel.Target = value;
            }
        }

        /// <summary>
        /// Unity property injection: the container sets this when it builds up the view.
        /// </summary>
        [Dependency]
        public IViewManager ViewManager
        {
            get
            {
                return viewManager;
            }
            set
            {
                this.viewManager = value;
            }
        }

        /// <summary>
        /// The getter expects securityService to have been injected first, because it reads
        /// UserSession before anything else.
        /// </summary>
        [Dependency]
        public ISecurityService SecurityService
        {
            get
            {
                // On first read, the session is filled from the thread principal, which must be an
                // IKSDUserPrincipal whose identity is a JALDETROUserIdentity.
                if (this.securityService.UserSession == null)
                {
                    var currentPrincipal = Thread.CurrentPrincipal as IKSDUserPrincipal;
                    this.securityService.UserSession = (currentPrincipal.Identity as JALDETROUserIdentity).UserSession;
                }
                return this.securityService;
            }
            set
            {
                this.securityService = value;
            }
        }

        /// <summary>
        /// Not cached: each read goes to Application.Current again and returns null when the
        /// application does not implement IApplication.
        /// </summary>
        public IServiceLocator ServiceLocator
        {
            get
            {
                var kapp = Application.Current as IApplication;
                if (kapp == null)
                    return null;

                return kapp.ServiceLocator;
            }
        }

        /// <summary>
        /// Resolved on first read and then cached. This needs a non-null ServiceLocator at that
        /// moment.
        /// </summary>
        public IShell Shell
        {
            get
            {
                if (shell == null)
                    shell = this.ServiceLocator.GetInstance<IShell>();
                return shell;
            }
        }

        public ISampleBrowserShell SampleBrowserShell
        {
            get
            {
                if (sampleBrowserShell == null)
                    sampleBrowserShell = this.ServiceLocator.GetInstance<ISampleBrowserShell>();
                return sampleBrowserShell;
            }
        }

        /// <summary>
        /// Null when the resolved shell does not also implement IPopupHost.
        /// </summary>
        public IPopupHost PopupUtil
        {
            get
            {
                return Shell as IPopupHost;
            }
        }

        /// <summary>
        /// Works for any reference type T, not only view models, and returns null when no service
        /// locator is available.
        /// </summary>
        public T ResolveViewModel<T>() where T : class
        {
            if (ServiceLocator == null)
                return null;

            return ServiceLocator.GetInstance<T>();
        }
        #region UIValidation
        /// <summary>
        /// Handles only errors from exception or IDataErrorInfo rules. It rebuilds the tooltip from
        /// every such error now on the element, then adds or removes a UIValidationErrorT on the
        /// DataContext view model. It returns early when the DataContext is not a ViewModelBase or
        /// the binding is not a BindingExpression.
        /// </summary>
        private void ExceptionValidationErrorHandler(object sender, RoutedEventArgs e)
        {
            var valEvent = e as ValidationErrorEventArgs;
            if (!(valEvent.Error.RuleInError is ExceptionValidationRule ||
                valEvent.Error.RuleInError is DataErrorValidationRule))
            {
                return;
            }

            ViewModelBase viewModelBase = this.DataContext as ViewModelBase;
            if (viewModelBase == null)
            {
                return;
            }

            BindingExpression be = valEvent.Error.BindingInError as BindingExpression;

            if (be == null)
            {
                return;
            }

            // The UI error is keyed by the bound object's ToString text plus the binding path,
            // which is also used as the message prefix below.
            string bindingTargetNameString = be.DataItem.ToString();
            string propertyName = be.ParentBinding.Path.Path;

            StringBuilder sb = new StringBuilder();

            DependencyObject errorSource = valEvent.OriginalSource as DependencyObject;
            // Reads all current errors on the element, not just the one in this event, so the
            // tooltip shows the whole set.
            ReadOnlyObservableCollection<ValidationError> errors = Validation.GetErrors(errorSource);

            foreach (ValidationError ve in errors)
            {
                if (!(ve.RuleInError is ExceptionValidationRule ||
                    ve.RuleInError is DataErrorValidationRule))
                {
                    continue;
                }

                // Message choice: an inner ValidationException gives its message alone; no
                // exception or no inner exception gives ErrorContent; any other inner exception
                // gives "path: message". For example, path Age with inner message M yields "Age:
                // M".
                ValidationException ex = null;
                if (ve.Exception != null) ex = ve.Exception.InnerException as ValidationException;
                if (ex != null)
                {
                    sb.AppendLine(ex.Message);
                }
                else
                {
                    if (ve.Exception == null || ve.Exception.InnerException == null)
                    {
                        sb.AppendLine(ve.ErrorContent.ToString());
                    }
                    else
                    {
                        sb.AppendFormat("{0}: ", propertyName);
                        sb.AppendLine(ve.Exception.InnerException.Message);
                    }
                }
            }

            FrameworkElement errorElement = valEvent.OriginalSource as FrameworkElement;
            // Trailing line breaks are trimmed only for the tooltip, and an empty result clears
            // the tooltip. The UI error objects below receive the untrimmed text.
            string validationMessage = sb.ToString().TrimEnd(new char[] { '\n', '\r' });

            if (validationMessage.Length == 0)
            {
                ToolTipService.SetToolTip(errorElement, null);
            }
            else
            {
                ToolTipService.SetToolTip(errorElement, validationMessage);
            }

            // Added and Removed are the only expected actions; any other value throws.
            if (valEvent.Action == ValidationErrorEventAction.Added)
            {
                viewModelBase.AddUIValidationError(new UIValidationErrorT(bindingTargetNameString, propertyName, sb.ToString()));
            }
            else if (valEvent.Action == ValidationErrorEventAction.Removed)
            {
                viewModelBase.RemoveUIValidationError(new UIValidationErrorT(bindingTargetNameString, propertyName, sb.ToString()));
            }
            else
                throw new ArgumentOutOfRangeException("Action", valEvent.Action, "Action value was unexpected.");
        }
        #endregion
        #region "ViewBase Initial"
        /// <summary>
        /// Design-time styles are merged before the design check. In design mode or the
        /// IsRunningInBlend host, no validation handler is attached and OnLoaded is never
        /// scheduled.
        /// </summary>
        public ViewBaseInner()
        {
            if (IncludeResourceStyleInDesignMode)
                ApplyStyleInDesignMode(this);
            if (IsDesignMode(this)||IsRunningInBlend())
            {
                return;
            }
            errorEventRouteEventHandler = new RoutedEventHandler(ExceptionValidationErrorHandler);
            AddErrorHandler();
            // Initialized fires after the XAML content is set, so GetTaskArea can inspect Content
            // by then.
            this.Initialized += new EventHandler(ViewBase_Initialized);
        }
        /// <summary>
        /// Background priority defers OnLoaded until higher-priority dispatcher work, such as
        /// layout, has run. When a task area exists, the wait box is closed on both success and
        /// failure. Exceptions go to UnhandledException.HandleException and are rethrown when it
        /// returns false.
        /// </summary>
        private void ViewBase_Initialized(object sender, EventArgs e)
        {
            UIElement uiElement = this.GetTaskArea(); //Task區

            if (uiElement != null)
            {
                WaitMessageBoxInner.OpenByModeless("Initializing...", this);

                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        this.OnLoaded();
                        WaitMessageBoxInner.CloseOfModeless();
                    }
                    catch (Exception ex)
                    {
                        WaitMessageBoxInner.CloseOfModeless();
                        // An exception whose Source equals this fixed component name is dropped
                        // silently and never reaches the handler.
                        if (ex.Source.Equals("Infragistics3.Wpf.Editors.v9.2")) return;
                        if (!UnhandledException.HandleException(ex))
                        {
                            throw;
                        }
                    }
                }), DispatcherPriority.Background);
            }
            else
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        this.OnLoaded();
                    }
                    catch (Exception ex)
                    {
                        if (!UnhandledException.HandleException(ex))
                        {
                            throw;
                        }
                    }
                }), DispatcherPriority.Background);
            }
        }

        /// <summary>
        /// Looks only at the direct children of a Grid that is the Content and returns the first
        /// JALDETROTaskArea or JALDETROTaskBack. Any other content, or no match, gives null.
        /// </summary>
        private UIElement GetTaskArea()
        {
            UIElement uiElement = null;

            if (this.Content is Grid)
            {
                foreach (var childItem in (this.Content as Grid).Children)
                {
                    if (childItem is JALDETROTaskArea || childItem is JALDETROTaskBack)
                    {
                        return (childItem as UIElement);
                    }
                }
            }

            return uiElement;
        }
        #endregion

        /// <summary>
        /// The view's top-left corner in the coordinates of its window, recomputed on each render
        /// size change. It stays (0,0) until the first one.
        /// </summary>
        private System.Windows.Point offsetLocation;

        public System.Windows.Point OffsetLocation
        {
            get { return offsetLocation; }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);

            offsetLocation = this.TranslatePoint(new Point(), Window.GetWindow(this));
        }

        /// <summary>
        /// Overrides should call the base, otherwise the view model's FireOnload is skipped and the
        /// validation handler is not re-registered.
        /// </summary>
        protected virtual void OnLoaded()
        {
            ViewModelBase viewModelBase = ViewModelRef;
            if (viewModelBase != null)
            {
                viewModelBase.FireOnload();
            }
            AddErrorHandler();
        }

        /// <summary>
        /// First compares Application.Current's ToString with a fixed type name, then requires the
        /// entry assembly name Blend and a fixed token suffix. When the application matches but the
        /// assembly does not, it shows the assembly's full name in a message box and returns false.
        /// </summary>
        public static bool IsRunningInBlend()
        {
            if (Application.Current != null && Application.Current.ToString() == "Microsoft.Expression.Blend.BlendApplication")
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetEntryAssembly();
                if (assembly != null)
                {
                    System.Reflection.AssemblyName nameObj = new System.Reflection.AssemblyName(assembly.FullName);

                    if (nameObj.Name == "Blend" && nameObj.FullName.EndsWith("Culture=neutral, PublicKeyToken=31bf3856ad364e35"))
                    {
                        return true;
                    }
                    MessageBox.Show(assembly.FullName);
                }

                return false;
            }
            return false;
        }

        /// <summary>
        /// Requires an exact match on the entry assembly's full name, so a different version or
        /// token gives false. A null entry assembly also gives false.
        /// </summary>
        public static bool IsTestContainer()
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetEntryAssembly();
            if (assembly == null)
                return false;

            if (assembly.FullName == "KSDUITestContainer, Version=1.0.0.0, Culture=neutral, PublicKeyToken=214bd72b0e0bb9b3")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both dictionaries share one try block, so a failure loading the first skips the second;
        /// the message goes only to debug output.
        /// </summary>
        internal static void ApplyStyleInDesignMode(FrameworkElement element)
        {
            if (IsDesignMode(element) || IsRunningInBlend())
            {
                try
                {
                    MergedDictionaries(element, "pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate2.xaml");
                    MergedDictionaries(element, "pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid.xaml");
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Copies entries into element.Resources instead of merging the dictionary, so keys already
        /// on the element win. A failure adding one key is logged and the copy continues; an error
        /// loading Source propagates to the caller.
        /// </summary>
        private static void MergedDictionaries(FrameworkElement element, string resourcePath)
        {
            ResourceDictionary dictionary = new ResourceDictionary();
            dictionary.Source = new Uri(resourcePath);
            foreach (var item in dictionary.Keys)
            {
                if (!element.Resources.Contains(item))
                {
                    try
                    {
                        element.Resources.Add(item, dictionary[item]);
                    }
                    catch (Exception ex)
                    {
                        string message = ExceptionFormatter.FormatException(ex, true);
                        System.Diagnostics.Debug.WriteLine(message);
                    }
                }
            }
        }

        #region Dispose

        /// <summary>
        /// Removing before adding keeps a single registration even though the constructor and
        /// OnLoaded both call this. handledEventsToo is true, so errors already marked handled
        /// still arrive.
        /// </summary>
        private void AddErrorHandler()
        {
            this.RemoveHandler(Validation.ErrorEvent, errorEventRouteEventHandler);
            this.AddHandler(Validation.ErrorEvent, errorEventRouteEventHandler, true);
        }

        /// <summary>
        /// Clears that all object resources, and signal this object is no need to be finalized by the garbage collector.
        /// </summary>
        public void Dispose()
        {
            // In design mode or the IsRunningInBlend host, it returns without suppressing
            // finalization or cleaning up.
            if (IsDesignMode(this) || IsRunningInBlend())
            {
                return;
            }

            // Signal the object is no need to be finalized by the garbage collector.
            GC.SuppressFinalize(this);
            // Finalization is suppressed before cleanup, so the finalizer never runs OnDispose a
            // second time after an explicit Dispose.
            OnDispose(false);
        }

        /// <summary>
        /// Clears that all object resources.
        /// </summary>
        /// <param name="calledByGC"></param>
        protected virtual void OnDispose(Boolean calledByGC)
        {
            if (errorEventRouteEventHandler != null)
                this.RemoveHandler(Validation.ErrorEvent, errorEventRouteEventHandler);
            errorEventRouteEventHandler = null;
        }

        /// <summary>
        /// Clears that all object resources
        /// </summary>
        ~ViewBaseInner()
        {
            try
            {
                if (this.GetType() == typeof(ApplicationErrorReport))
                {
                    return;
                }
                // The design check runs only when Application.Current exists. It reads the
                // property's default metadata so the finalizer thread never waits on the UI
                // thread. Any failure in these checks skips the cleanup.
                if (Application.Current != null)
                {
                    if ((bool)DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(FrameworkElement)).DefaultValue || IsRunningInBlend())
                    {
                        return;
                    }
                }
            }
            catch
            {
                return;
            }

            // Reached only when none of the checks above returned and none of them threw.
            OnDispose(true);

        }
        #endregion

        #region INotifyPropertyChanged 成員

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the delegate to a local first means a handler removed between the null check and
        /// the call cannot cause a null invocation.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
