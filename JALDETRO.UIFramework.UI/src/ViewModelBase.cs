/*
 * Base for view models: it links one view, tracks UI validation errors and offers shared services.
 * The view is held through a WeakReference, so the view model does not keep it alive. Setting
 * ViewRef fires OnInitialized, FireOnload fires OnLoaded, and Dispatcher and Window are derived
 * from that view. Validation errors are kept by key, and each add, remove or clear raises notices
 * for the count, the message and IsValid. Shell is resolved lazily through the injected
 * ServiceLocator.
 */
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.Infrastructure.Properties;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Composite.Presentation.Commands;
using CommonServiceLocator;
using Unity;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace JALDETRO.UIFramework.UI
{
  public abstract class ViewModelBase : ModelBase, IHeaderItem, IDisposable
  {
    #region private member(s)

    /// <summary>
    /// Keyed by UIValidationErrorT.Key, so at most one error is kept per key.
    /// </summary>
    private Dictionary<string, UIValidationErrorT> dictUIValidationErrors = new Dictionary<string, UIValidationErrorT>();
    private WeakReference view = new WeakReference(null);

    private DialogParameter argument = null;

    #endregion

    #region public property(ies)

    public DialogParameter Argument
    {
      get { return argument; }
      set
      {
        this.argument = value;
        base.OnPropertyChanged(this.GetPropertyName(o => o.Argument));
      }
    }

    public PerUserSettings UserSettings
    {
      get { return PerUserSettings.Default; }
    }

    public PerMachineSettings MachineSettings
    {
      get { return PerMachineSettings.Default; }
    }

    public virtual bool IsValid
    {
      get { return this.ValidationErrorCount == 0; }
    }

    public int ValidationErrorCount
    {
      get { return this.dictUIValidationErrors.Count; }
    }

    public IViewBase ViewRef
    {
      // Null once the view has been collected, or if it does not implement IViewBase.
      get { return this.view.Target as IViewBase; }
      set
      {
        this.view.Target = value;
        // Every assignment, including a reassignment or null, runs OnInitialized again.
        this.FireOnIntialized();
      }
    }

    #endregion

    #region constructor(s)

    #endregion

    #region public method(s)

    #region firing methdod(s)

    public void FireOnIntialized()
    {
      this.OnInitialized();
    }

    public void FireOnload()
    {
      this.OnLoaded();
    }

    #endregion


    #endregion

    #region protected method(s)

    /// <summary>
    /// Property injection: the container fills Logger and ServiceLocator when it builds the
    /// instance, so a view model created with new has neither.
    /// </summary>
    [Dependency]
    public ILoggerFacade Logger { get; set; }

    protected System.Windows.Threading.Dispatcher Dispatcher
    {
      get
      {
        DispatcherObject dispatcherObject = this.ViewRef as DispatcherObject;
        // Null when the view is gone or is not a DispatcherObject.
        if (dispatcherObject == null)
          return null;

        return dispatcherObject.Dispatcher;
      }
    }

    private IShell shell = null;
    public IShell Shell
    {
      get
      {
        if (shell == null)
          this.shell = this.ServiceLocator.GetInstance<IShell>();
        return this.shell;
      }
    }

    public IPopupHost PopupUtil
    {
      get
      {
        // Null when the shell does not implement IPopupHost.
        return Shell as IPopupHost;
      }
    }


    [Dependency]
    public IServiceLocator ServiceLocator { get; set; }

    protected virtual void OnInitialized()
    {
    }

    protected virtual void OnLoaded()
    {
    }

    #endregion

      #region IHeaderItem Members
      private string header = null;
      public virtual string Header
      {
          get
          {
              return this.header;
          }
          protected set
          {
              this.header = value;
              this.OnPropertyChanged(this.GetPropertyName(o => o.Header));
          }
      }


      #endregion


      #region IDisposable Members

    public void Dispose()
    {
      // SuppressFinalize keeps the finalizer from running OnDispose a second time after an
      // explicit Dispose.
      GC.SuppressFinalize(this);
      this.OnDispose(false);
    }

    /// <summary>
    /// calledByGC is true only from the finalizer; overrides use it to skip work on other managed
    /// objects during finalization.
    /// </summary>
    protected virtual void OnDispose(bool calledByGC)
    {
      this.view = null;
     }

    #endregion

    #region Destructor

    ~ViewModelBase()
    {
      this.OnDispose(true);
    }

    #endregion
    /// <summary>
    /// UI 유효성 체크
    /// </summary>
    #region Validation

    /// <summary>
    /// 에러 추가
    /// </summary>
    public void AddUIValidationError(UIValidationErrorT error)
    {
        // Dictionary.Add throws ArgumentException if an error with the same Key is already
        // recorded.
        dictUIValidationErrors.Add(error.Key, error);

        OnPropertyChanged(this.GetPropertyName(o => o.ValidationErrorCount));
        OnPropertyChanged(this.GetPropertyName(o => o.ValidationErrorUserMessage));
        OnPropertyChanged(this.GetPropertyName(o => o.IsValid));

        DelegateCommandManager.InvalidateRequerySuggested(this);
    }

    /// <summary>
    /// 에러 초기화
    /// </summary>
    protected void ClearUIValidationError()
    {
        dictUIValidationErrors.Clear();

        OnPropertyChanged(this.GetPropertyName(o => o.ValidationErrorCount));
        OnPropertyChanged(this.GetPropertyName(o => o.ValidationErrorUserMessage));
        OnPropertyChanged(this.GetPropertyName(o => o.IsValid));

        DelegateCommandManager.InvalidateRequerySuggested(this);
    }


    /// <summary>
    /// 에러 제거
    /// </summary>
    public void RemoveUIValidationError(UIValidationErrorT error)
    {
        // Removing a key that is not recorded changes nothing, but the notices are still raised.
        dictUIValidationErrors.Remove(error.Key);

        OnPropertyChanged(this.GetPropertyName(o => o.ValidationErrorCount));
        OnPropertyChanged(this.GetPropertyName(o => o.ValidationErrorUserMessage));
        OnPropertyChanged(this.GetPropertyName(o => o.IsValid));

        DelegateCommandManager.InvalidateRequerySuggested(this);
    }

    public string ValidationErrorUserMessage
    {
        get
        {
            StringBuilder sb = new StringBuilder();

            foreach (var error in dictUIValidationErrors)
            {
                // One line per error, from a resource format filled with the error's PropertyName;
                // with no errors the result is an empty string.
                sb.AppendLine(String.Format(JALDETRO.UIFramework.UI.Properties.Resources.LABEL_INVALID_PROPERTYDATA, error.Value.PropertyName));
            }

            return sb.ToString();
        }
    }

    #endregion

    /// <summary>
    /// 현재 ViewModel의 Window (Parent Window)
    /// </summary>
    protected Window Window
    {
        get
        {
            var current = ViewRef as FrameworkElement;
            // Walks visual parents upward from the view to the first Window; null if the view is
            // not a FrameworkElement or no Window is found.
            while (current != null)
            {
                if (current is System.Windows.Window)
                    return (current as System.Windows.Window);
                current = VisualTreeHelper.GetParent(current) as FrameworkElement;
            }
            return null;
        }
    }
  }
}
