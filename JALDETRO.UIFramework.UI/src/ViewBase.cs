/*
 * Base user control for views. It gives access to the application's service locator, view manager,
 * shell and popup host, and turns binding validation errors into tooltips and view-model error
 * entries. Outside design mode, the constructor registers a Validation.Error handler that also
 * receives handled events. The handler gathers the element's current exception and data-error rule
 * failures, puts the combined text in the element's tooltip, and adds or removes a
 * UIValidationErrorT on the DataContext's ViewModelBase. In design mode, two style dictionaries
 * are copied into the control's resources instead. Dispose or the finalizer removes the handler.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.FxExtension;

using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Presentation;
using Microsoft.Practices.Composite.Regions;
using Unity;


namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Base class for the Views.
    /// </summary>	
    public class ViewBase : UserControl, IDisposable, IViewBase, INotifyPropertyChanged
    {
        private IApplication App
        {
            get { return Application.Current as IApplication; }
        }

        private DialogParameter argument;

        /// <summary>
        /// 전달인자
        /// </summary>
        public DialogParameter Argument
        {
            get
            {
                return argument;
            }
            set
            {
                argument = value;

                OnPropertyChanged(this.GetPropertyName(o => o.Argument));
            }
        }

        /// <summary>
        /// This is called from the ViewBase constructor, so an override runs before the derived
        /// class's constructor body and cannot rely on that class's fields.
        /// </summary>
        public virtual bool IncludeResourceStyleInDesignMode
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets viewManager
        /// </summary>
        [Unity.Dependency]
        public IViewManager ViewManager
        {
            get { return ServiceLocator.GetInstance<IViewManager>(); }
        }
        public IViewManager viewManager
        {
            get { return this.ViewManager; }
        }

        /// <summary>
        /// Gets ServiceLocator
        /// </summary>
        public CommonServiceLocator.IServiceLocator ServiceLocator
        {
            get
            {
                IApplication app = Application.Current as IApplication;

                if (app == null)
                {
                    return null;
                }
                return app.ServiceLocator;
            }

        }

        /// <summary>
        /// Resolved from the service locator on each access, with no caching.
        /// </summary>
        public IShell Shell
        {
            get
            {
                return ServiceLocator.GetInstance<IShell>();
            }
        }

        /// <summary>
        /// Null when the resolved shell does not implement IPopupHost.
        /// </summary>
        public IPopupHost PopupUtil
        {
            get { return Shell as IPopupHost; }
        }

        #region Private Validation

        /// <summary>
        /// Kept so that the exact delegate instance can later be removed by AddErrorHandler and
        /// OnDispose.
        /// </summary>
        private RoutedEventHandler ErrorEventRouteEventHandler { get; set; }

        private void ExceptionValidationErrorHandler(object sender, RoutedEventArgs e)
        {
            ValidationErrorEventArgs errorEvent = e as ValidationErrorEventArgs;

            // Only failures raised by exceptions or by IDataErrorInfo are handled; errors from
            // other ValidationRule types pass through untouched.
            if (!(errorEvent.Error.RuleInError is ExceptionValidationRule) && !(errorEvent.Error.RuleInError is DataErrorValidationRule)) return;

            ViewModelBase viewModel = this.DataContext as ViewModelBase;

            if (viewModel == null)
            {
                return;
            }

            BindingExpression bindingExpression = errorEvent.Error.BindingInError as BindingExpression;

            if (bindingExpression == null)
            {
                return;
            }

            // The data item's text plus the binding path identify the error entry passed to the
            // view model.
            string bindingBasePath = bindingExpression.DataItem.ToString();
            string bindingPath = bindingExpression.ParentBinding.Path.Path;

            StringBuilder builder = new StringBuilder();

            // Rebuilds the message from all errors currently on the element, not just the one in
            // this event, so the tooltip always reflects the full set.
            foreach (ValidationError validationError in Validation.GetErrors(errorEvent.OriginalSource as DependencyObject))
            {
                if (!(validationError.RuleInError is ExceptionValidationRule) && !(validationError.RuleInError is DataErrorValidationRule)) continue;

                ValidationException validationException = null;

                if (validationError.Exception != null)
                {
                    // A ValidationException's message is used as-is. Another inner exception is
                    // prefixed with the binding path, such as "Age: " followed by its message. An
                    // error with no inner exception uses its ErrorContent.
                    validationException = validationError.Exception.InnerException as ValidationException;
                }

                if (validationException != null)
                {
                    builder.AppendLine(validationException.Message);
                }
                else
                {
                    if (validationError.Exception == null || validationError.Exception.InnerException == null)
                    {
                        builder.AppendLine(validationError.ErrorContent.ToString());
                    }
                    else
                    {
                        builder.AppendFormat("{0}: ", bindingPath);
                        builder.AppendLine(validationError.Exception.InnerException.Message);
                    }
                }
            }

            FrameworkElement element = errorEvent.OriginalSource as FrameworkElement;

            // Trailing line breaks are trimmed for the tooltip. An empty result clears the
            // tooltip, for example after the last error is removed.
            string message = builder.ToString().TrimEnd('\n', '\r');

            if (message.Length == 0)
            {
                ToolTipService.SetToolTip(element, null);
            }
            else
            {
                ToolTipService.SetToolTip(element, message);
            }

            // The view model receives the untrimmed text. Any action other than Added or Removed
            // throws.
            if (errorEvent.Action == ValidationErrorEventAction.Added)
            {
                viewModel.AddUIValidationError(new UIValidationErrorT(bindingBasePath, bindingPath, builder.ToString()));
            }
            else if (errorEvent.Action == ValidationErrorEventAction.Removed)
            {
                viewModel.RemoveUIValidationError(new UIValidationErrorT(bindingBasePath, bindingPath, builder.ToString()));
            }
            else
            {
                throw new ArgumentOutOfRangeException("Action", errorEvent.Action, "Action value was unexpected.");
            }
        }


        #endregion

        /// <summary>
        /// In the designer, this returns before the handler is created, so no validation tracking
        /// happens at design time.
        /// </summary>
        public ViewBase()
        {
            if (IncludeResourceStyleInDesignMode)
            {
                ApplyStyleInDesignMode(this);
            }

            if (IsDesignMode(this) || IsRunningInBlend()) return;

            ErrorEventRouteEventHandler = new RoutedEventHandler(ExceptionValidationErrorHandler);

            AddErrorHandler();
        }

        /// <summary>
        /// Acts only at design time. A failure to load either dictionary is written to debug output
        /// and does not stop the view from loading.
        /// </summary>
        internal static void ApplyStyleInDesignMode(FrameworkElement element)
        {
            if (ViewBaseInner.IsDesignMode(element) || IsRunningInBlend())
            {
                try
                {
                    MergedDictionaries(element, "pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate2.xaml");
                    MergedDictionaries(element, "pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid.xaml");
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns true only when both the application's type name and the entry assembly's name
        /// and public-key suffix match; every other case returns false.
        /// </summary>
        public static bool IsRunningInBlend()
        {
            if ((Application.Current != null)
                    && (Application.Current.ToString() == "Microsoft.Expression.Blend.BlendApplication"))
            {
                Assembly executingAssembly = Assembly.GetEntryAssembly();

                if (executingAssembly != null)
                {
                    AssemblyName aName = new AssemblyName(executingAssembly.FullName);

                    if ((aName.Name == "Blend") && (aName.FullName.EndsWith("Culture=neutral, PublicKeyToken=31bf3856ad364e35")))
                    {
                        return true;
                    }

                    MessageBox.Show(executingAssembly.FullName);
                }

                return false;
            }
            return false;
        }

        /// <summary>
        /// Dispatcher.Invoke runs the check synchronously on the application's UI thread, so it can
        /// be called from another thread. It requires Application.Current to be non-null.
        /// </summary>
        public static bool IsDesignMode(FrameworkElement element)
        {
            bool ret = false;
            Application.Current.Dispatcher.Invoke(new Action(() => { ret = DesignerProperties.GetIsInDesignMode(element); }));
            return ret;
        }

        public Point OffsetLocation { get; private set; }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            // Recomputed on every render-size change as the control's top-left corner in the
            // coordinates of its containing window.
            OffsetLocation = this.TranslatePoint(new Point(), Window.GetWindow(this));
        }

        protected virtual void OnLoaded()
        {
            // Safe to repeat, because AddErrorHandler removes the delegate before adding it.
            AddErrorHandler();
        }

        #region IsTestContainer
        /// <summary>
        /// Compares the entry assembly's full name, including version and public key token,
        /// exactly. A missing entry assembly or any other name gives false.
        /// </summary>
        public static bool IsTestContainer()
        {
            Assembly executingAssembly = Assembly.GetEntryAssembly();

            if (executingAssembly == null)
            {
                return false;
            }
            else if (executingAssembly.FullName == "KSDUITestContainer, Version=1.0.0.0, Culture=neutral, PublicKeyToken=214bd72b0e0bb9b3")
            {
                return true;
            }

            return false;
        }
        #endregion


        /// <summary>
        /// Copies entries key by key into element.Resources instead of merging the dictionary. Keys
        /// the element already defines are kept, and a single entry that fails to add is logged and
        /// skipped.
        /// </summary>
        private static void MergedDictionaries(FrameworkElement element, string resourcePath)
        {
            ResourceDictionary resourceDic = new ResourceDictionary();
            resourceDic.Source = new Uri(resourcePath);

            foreach (var key in resourceDic.Keys)
            {
                if (!element.Resources.Contains(key))
                {
                    try
                    {
                        element.Resources.Add(key, resourceDic[key]);
                    }
                    catch (Exception ex)
                    {
                        string log = ExceptionFormatter.FormatException(ex, true);
                        Debug.WriteLine(log);
                    }
                }
            }
        }

        /// <summary>
        /// Removing first guarantees a single registration. handledEventsToo is true, so errors
        /// already marked handled still reach the handler.
        /// </summary>
        private void AddErrorHandler()
        {
            this.RemoveHandler(Validation.ErrorEvent, ErrorEventRouteEventHandler);
            this.AddHandler(Validation.ErrorEvent, ErrorEventRouteEventHandler, true);
        }

        #region IDisposable Members

        /// <summary>
        /// Suppresses finalization first, so OnDispose runs once through this path with calledByGC
        /// false.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            OnDispose(false);
        }

        protected virtual void OnDispose(bool calledByGC)
        {
            // Clearing the field lets later calls skip the removal.
            if (ErrorEventRouteEventHandler != null) this.RemoveHandler(Validation.ErrorEvent, ErrorEventRouteEventHandler);
            ErrorEventRouteEventHandler = null;
        }

        #endregion

        #region Destructor

        ~ViewBase()
        {
            try
            {
                // Instances of ApplicationErrorReport skip cleanup in the finalizer, and any
                // exception while checking the type also skips it.
                if (this.GetType() == typeof(ApplicationErrorReport))
                {
                    return;
                }
            }
            catch
            {
                return;
            }
            OnDispose(true);
        }

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// 속성변경 핸들러
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null check, so an unsubscribe between
            // the check and the call cannot leave it null.
            PropertyChangedEventHandler handler = this.PropertyChanged;

            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
