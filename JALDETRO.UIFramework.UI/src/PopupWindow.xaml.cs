/*
 * Hosts a view in a dialog window with OK and Cancel buttons. Window_Loaded moves PopupContent
 * into loadArea, copies the resize mode from the content's DialogParameter, and registers the
 * window with MainProxy under its GUID and native handle. The OK, Cancel and Escape paths first
 * look for an IPopupWindowContent, either the content itself or its DataContext. If one is found
 * it decides how the dialog ends; if not, task views close the window and other content sets
 * DialogResult. Caption, visibility and window-button properties raise PropertyChanged for
 * bindings. Program name and view key are derived from the content's ToString and cached.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Multilingual.Properties;
using CommonServiceLocator;
using Unity;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Diagnostics;

using JALDETRO.UIFramework.Multiprocess;


namespace JALDETRO.UIFramework.UI
{
    public partial class PopUpWindow : Window, System.ComponentModel.INotifyPropertyChanged, IPopupWindow
    {

        /// <summary>
        /// Only read in Window_Loaded, so assigning PopupContent after the window has loaded does
        /// not change what loadArea shows.
        /// </summary>
        private object popupContent;

        /// <summary>
        /// Set by View_Loaded and read by _timer_Tick, which calls InvokeOnLoaded on it.
        /// </summary>
        private TaskView taskview = null;

        /// <summary>
        /// Created once per window in the constructor and passed to MainProxy.NewWindowModules as
        /// this window's identifier.
        /// </summary>
        public string WindowGuid = string.Empty;

        /// <summary>
        /// Kept in step with the Activated and Deactivated events by the two handlers below.
        /// </summary>
        private bool IsActived = false; 

        /// <summary>
        /// Default captions come from the multilingual resources and can be replaced through
        /// OKButtonTitle and CancelButtonTitle.
        /// </summary>
        private string oKButtonTitle = JALDETRO.UIFramework.Multilingual.Properties.Resources.UI_Common_OK;

        private string cancelButtonTitle = JALDETRO.UIFramework.Multilingual.Properties.Resources.UI_Common_Cancel;

        private Visibility oKButtonVisibility = Visibility.Visible;

        private Visibility cancelButtonVisibility = Visibility.Visible;

        /// <summary>
        /// Only used when neither button visibility decides the panel's state; see the
        /// ButtonPanelVisibility getter.
        /// </summary>
        private Visibility buttonPanelVisibility = Visibility.Visible;

        /// <summary>
        /// Default resize mode; Window_Loaded overwrites it when the content is a ViewBase or
        /// ViewBaseInner.
        /// </summary>
        private ResizeMode canResize = ResizeMode.CanResizeWithGrip;

        private Visibility canMinimize = Visibility.Collapsed;

        private Visibility canClose = Visibility.Collapsed;

        private Visibility canMaximize = Visibility.Collapsed;

        /// <summary>
        /// Null means not yet looked up; once set, GetProgramName returns it without asking
        /// MainProxy again.
        /// </summary>
        private string programName = null;

        /// <summary>
        /// Null means not yet computed; GetViewKey stores it only for TaskView content.
        /// </summary>
        private string viewKey = null;

        public PopUpWindow()
        {
            WindowGuid = Guid.NewGuid().ToString();

            InitializeComponent();

            this.Activated += PopUpWindow_Activated;
            this.Deactivated += PopUpWindow_Deactivated;
        }

        private void PopUpWindow_Deactivated(object sender, EventArgs e)
        {
            IsActived = false;
        }

        private void PopUpWindow_Activated(object sender, EventArgs e)
        {
            IsActived = true;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Passes true to MainProxy's CanChangeTab after the window has closed, then lets the
            // base class raise Closed.
            MainProxy.Instance.CanChangeTab(true);
            base.OnClosed(e);
        }

        public object PopupContent
        {
            get
            {
                return popupContent;
            }
            set
            {
                popupContent = value;
            }
        }

        public IPopupWindowContent UserContent
        {
            get
            {
                // Lookup order: the hosted content itself, then the DataContext of a
                // FrameworkElement. Until Window_Loaded fills loadArea, this returns null, so OK
                // and Cancel take the no-content path.
                if (this.loadArea != null && this.loadArea.Content != null)
                {
                    IPopupWindowContent content = this.loadArea.Content as IPopupWindowContent;
                    if (content != null)
                    {
                        return content;
                    }
                    FrameworkElement obj = this.loadArea.Content as FrameworkElement;
                    if (obj == null)
                    {
                        return null;
                    }
                    return obj.DataContext as IPopupWindowContent;
                }
                return null;
            }
        }

        public string DialogTitle
        {
            get
            {
                return Title;
            }
            set
            {
                Title = value;
                // Title is a Window property, so a notification is raised here so that bindings on
                // DialogTitle also refresh.
                OnPropertyChanged(this.GetPropertyName(o => o.DialogTitle));
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The content is only placed into the visual tree here, when the window loads.
            this.loadArea.Content = popupContent;
            // These values may have been set before bindings existed, so change notifications are
            // raised again once loaded.
            OnPropertyChanged(this.GetPropertyName(o => o.DialogTitle));
            OnPropertyChanged(this.GetPropertyName(o => o.CanMaximize));
            OnPropertyChanged(this.GetPropertyName(o => o.CanMinimize));
            // ViewBase is tested before ViewBaseInner. Argument is read without a null check, so
            // such content must carry a DialogParameter.
            if (PopupContent is ViewBase)
            {
                DialogParameter arg = (this.PopupContent as ViewBase).Argument;
                CanResize = arg.CanResize;
                // Only IView content gets a Loaded handler, which leads to the delayed
                // InvokeOnLoaded call in _timer_Tick.
                IView view = popupContent as IView;
                if (view != null)
                {
                    (view as TaskView).Loaded += new RoutedEventHandler(View_Loaded);
                }
            }
            else if (PopupContent is ViewBaseInner)
            {
                DialogParameter arg = (this.PopupContent as ViewBaseInner).Argument;
                CanResize = arg.CanResize;
            }

            if (System.Diagnostics.Process.GetCurrentProcess().HasExited == false && System.Diagnostics.Process.GetCurrentProcess().ProcessName.Equals("JALDETRO.ApplicationBrowser.Shell"))
            {
            }
           // By the time Loaded fires the window has a native handle, which is registered with
           // MainProxy together with WindowGuid.
           MainProxy.Instance.NewWindowModules(WindowGuid, Handle(this),true);
        }

        /// <summary>
        /// Reads the window's native handle through WindowInteropHelper with a synchronous call on
        /// the application dispatcher, and returns it as the IntPtr result.
        /// </summary>
        private IntPtr Handle(Window win)
        {
            return (IntPtr)Application.Current.Dispatcher.Invoke(new Func<IntPtr>(() => {
                WindowInteropHelper helper = new WindowInteropHelper(win);
                return helper.Handle;
            }), new object[0]);
        }

        /// <summary>
        /// Removing the handler means this runs once per view. A delegate built from the same
        /// target and method compares equal, so the unsubscription works.
        /// </summary>
        void View_Loaded(object sender, RoutedEventArgs e)
        {
            taskview = sender as TaskView;
            (sender as TaskView).Loaded -= new RoutedEventHandler(View_Loaded);

            // The timer delays InvokeOnLoaded by about 500 ms after the view's own Loaded event.
            System.Windows.Threading.DispatcherTimer _timer = new System.Windows.Threading.DispatcherTimer();
            _timer.Interval = TimeSpan.FromMilliseconds(500);
            _timer.Tick += new EventHandler(_timer_Tick);
            _timer.Start();
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            (sender as System.Windows.Threading.DispatcherTimer).Stop();

            taskview.InvokeOnLoaded();
            Debug.WriteLine("LOADED invoked");
        }

        private void loadArea_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove throws InvalidOperationException when the left button is not down. The
                // empty catch keeps such a click from escaping as an exception.
                DragMove();
            }
            catch
            {
               
            }
        }

        /// <summary>
        /// Exposes the OK and close buttons defined in XAML so callers can reach them directly.
        /// </summary>
        public System.Windows.Controls.Button ButtonOK
        {
            get
            {
                return this.btnOK;
            }
        }
        public System.Windows.Controls.Button ButtonClose
        {
            get
            {
                return this.btnClose;
            }
        }

        private ICommand closePopupWindow;

        public ICommand ClosePopupWindow
        {
            get
            {
                // Created lazily on first read and then cached, so bindings always receive the
                // same command instance.
                if (this.closePopupWindow == null)
                {
                    this.closePopupWindow = new DelegateCommand<object>(this.Cancel);
                }
                return this.closePopupWindow;
            }
        }

        /// <summary>
        /// Without an IPopupWindowContent, TaskView or TaskViewInner content simply closes the
        /// window. Any other content sets DialogResult to false, which WPF only allows on a window
        /// shown with ShowDialog. With an IPopupWindowContent, its cancel action runs first and the
        /// dialog then always ends with false.
        /// </summary>
        void Cancel(object arg)
        {
            if (UserContent == null)
            {
                if (PopupContent is TaskView)
                {
                    if (popupContent is TaskView)
                    {
                        this.Close();
                        return;
                    }
                }
                else if (PopupContent is TaskViewInner)
                {
                    if (popupContent is TaskViewInner)
                    {
                        this.Close();
                        return;
                    }
                }
                DialogResult = false;
            }
            else
            {
                UserContent.DoDialogCancelAction();
                DialogResult = false;
            }
        }

        private ICommand okCommand;

        public ICommand OKCommand
        {
            get
            {
                if (this.okCommand == null)
                {
                    this.okCommand = new DelegateCommand<object>(this.OK, this.CanExecuteOK);
                }
                return this.okCommand;
            }
        }

        /// <summary>
        /// OK is always enabled when no IPopupWindowContent is found; otherwise it follows that
        /// content's IsValid.
        /// </summary>
        bool CanExecuteOK(object arg)
        {
            if (UserContent == null)
            {
                return true;
            }
            return UserContent.IsValid;
        }
        /// <summary>
        /// Mirrors Cancel. With an IPopupWindowContent, the dialog closes with true only when
        /// DoDialogOK returns true; otherwise the window stays open.
        /// </summary>
        void OK(object arg)
        {
            if (UserContent == null)
            {
                if (PopupContent is TaskView)
                {
                    if (popupContent is TaskView)
                    {
                        this.Close();
                        return;
                    }
                }
                else if (PopupContent is TaskViewInner)
                {
                    if (popupContent is TaskViewInner)
                    {
                        this.Close();
                        return;
                    }
                }
                DialogResult = true;
            }
            else if (UserContent.DoDialogOK())
            {
                DialogResult = true;
            }
        }

        public string OKButtonTitle
        {
            get
            {
                return this.oKButtonTitle;
            }
            set
            {
                this.oKButtonTitle = value;
                OnPropertyChanged(this.GetPropertyName(o => o.OKButtonTitle));
            }
        }

        private ICommand maximizeCommand;

        public ICommand MaximizeCommand
        {
            get
            {
                if (this.maximizeCommand == null)
                {
                    this.maximizeCommand = new DelegateCommand<object>(this.Maximize);
                }
                return this.maximizeCommand;
            }
        }

        void Maximize(object arg)
        {
            // SizeToContent is switched to Manual first so that content sizing does not override
            // the maximized or restored size.
            this.SizeToContent = SizeToContent.Manual;
            // Toggles between Normal and Maximized; from Minimized it goes to Normal.
            this.WindowState = this.WindowState == WindowState.Normal ? WindowState.Maximized : WindowState.Normal;
        }

        private ICommand minimizeCommand;

        public ICommand MinimizeCommand
        {
            get
            {
                if (this.minimizeCommand == null)
                {
                    this.minimizeCommand = new DelegateCommand<object>(this.Minimize);
                }
                return this.minimizeCommand;
            }
        }

        void Minimize(object arg)
        {
            this.WindowState = WindowState.Minimized;
        }

        public string CancelButtonTitle
        {
            get
            {
                return this.cancelButtonTitle;
            }
            set
            {
                this.cancelButtonTitle = value;
                OnPropertyChanged(this.GetPropertyName(o => o.CancelButtonTitle));
            }
        }

        public Visibility OKButtonVisibility
        {
            get
            {
                return this.oKButtonVisibility;
            }
            set
            {
                this.oKButtonVisibility = value;
                OnPropertyChanged(this.GetPropertyName(o => o.OKButtonVisibility));
                // ButtonPanelVisibility is derived from both button visibilities, so it is
                // notified as well.
                OnPropertyChanged(this.GetPropertyName(o => o.ButtonPanelVisibility));
            }
        }

        public Visibility CancelButtonVisibility
        {
            get
            {
                return this.cancelButtonVisibility;
            }
            set
            {
                this.cancelButtonVisibility = value;
                OnPropertyChanged(this.GetPropertyName(o => o.CancelButtonVisibility));
                OnPropertyChanged(this.GetPropertyName(o => o.ButtonPanelVisibility));
            }
        }


        /// <summary>
        /// Visible if either button is Visible, Collapsed if both are Collapsed. Any other mix
        /// keeps the last stored value: for example, OK Hidden and Cancel Collapsed returns
        /// whatever was set or computed before. A value given to the setter can therefore be
        /// replaced on the next read.
        /// </summary>
        public Visibility ButtonPanelVisibility
        {
            get
            {
                if (this.OKButtonVisibility == Visibility.Visible || this.CancelButtonVisibility == Visibility.Visible)
                {
                    this.buttonPanelVisibility = Visibility.Visible;
                }
                else if (this.OKButtonVisibility == Visibility.Collapsed && this.CancelButtonVisibility == Visibility.Collapsed)
                {
                    this.buttonPanelVisibility = Visibility.Collapsed;
                }
                return this.buttonPanelVisibility;
            }
            set
            {
                this.buttonPanelVisibility = value;
                OnPropertyChanged(this.GetPropertyName(o => o.ButtonPanelVisibility));
            }
        }

        public ResizeMode CanResize
        {
            get
            {
                return this.canResize;
            }
            set
            {
                this.canResize = value;
                OnPropertyChanged(this.GetPropertyName(o => CanResize));
            }
        }

        public Visibility CanMinimize
        {
            get
            {
                return this.canMinimize;
            }
            set
            {
                this.canMinimize = value;
                OnPropertyChanged(this.GetPropertyName(o => CanMinimize));
            }
        }

        public Visibility CanClose
        {
            get
            {
                return this.canClose;
            }
            set
            {
                this.canClose = value;
                OnPropertyChanged(this.GetPropertyName(o => CanClose));
            }
        }

        public Visibility CanMaximize
        {
            get
            {
                return this.canMaximize;
            }
            set
            {
                this.canMaximize = value;
                OnPropertyChanged(this.GetPropertyName(o => CanMaximize));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local first, so a subscriber removed between the null check
        /// and the call cannot cause a null invocation.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through the same Cancel logic as the ClosePopupWindow command.
            if (e.Key.Equals(Key.Escape))
            {
                Cancel(null);
            }
        }

        /// <summary>
        /// Returns the part of the content's ToString after its last '_'; for "A.B_Search" that is
        /// "Search". With no '_', LastIndexOf gives -1 and the whole string is returned.
        /// Non-TaskView content gives "".
        /// </summary>
        public string ContentName()
        {
            if (PopupContent is TaskView)
            {
                TaskView tView = popupContent as TaskView;
                string str = tView.ToString();
                return (str.Substring(str.LastIndexOf('_') + 1));
            }
            else return "";
        }

        /// <summary>
        /// Asks MainProxy for the name belonging to the view key and falls back to the key itself
        /// when the answer is null or empty. The result is cached, even when it is "".
        /// </summary>
        public string GetProgramName()
        {
            if (programName == null)
            {
                programName = MainProxy.Instance.GetProgramName(GetViewKey());
                if (string.IsNullOrEmpty(programName))
                {
                    programName = GetViewKey();
                }
                return programName;
            }
            else
            {
                return programName;
            }
        }


        /// <summary>
        /// Returns the part of the content's ToString after its last '.'; for "Ns.Views.OrderView"
        /// that is "OrderView". Only a TaskView result is cached; other content returns "" and is
        /// checked again on the next call.
        /// </summary>
        public string GetViewKey()
        {
            if (viewKey == null)
            {
                if (PopupContent is TaskView)
                {
                    TaskView tView = popupContent as TaskView;
                    string str = tView.ToString();
                    viewKey = (str.Substring(str.LastIndexOf('.') + 1));
                    return viewKey;
                }
                else return "";
            }
            else
            {
                return viewKey;
            }

        }
    }
}
