/*
 * Shows a modal message dialog whose caption, colour, icon, buttons, optional detail pane and
 * optional auto-close timer are chosen per call. Each public static Show-style method resolves an
 * owner window, builds the box through one of the internal constructors, and adjusts button
 * captions or focusability. It then returns the ShowDialog result, turning any exception into
 * null. All constructors funnel into CreateMessageBox. The button, close and Escape handlers set
 * DialogResult before closing, and SetTimer can close the box by itself with a true result.
 * ShowCustom also keeps the box it opens in a static field, so other code can reach it while it is
 * modal.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using JALDETRO.UIFramework.Multiprocess;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using JALDETRO.UIFramework.Communication;
using System.Reflection;
using System.Drawing;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// JaldetroMessageBox.xaml에 대한 상호 작용 논리 Window
    /// </summary>
    public partial class JaldetroMessageBox : Window
    {
        /// <summary>
        /// Holds the box most recently opened by ShowCustom; nothing in this class clears it, so
        /// after that box closes it still refers to the closed window until the next ShowCustom
        /// call.
        /// </summary>
        private static JaldetroMessageBox _Indicator;
        /// <summary>
        /// One-shot timer created by SetTimer only when an auto-hide time other than int.MaxValue
        /// is given; it stays null otherwise.
        /// </summary>
        private DispatcherTimer timerForAutoHide;

        /// <summary>
        /// Reads the DescriptionAttribute on the enum member's field through reflection and returns
        /// its text, falling back to the member name when the member has no such attribute; most
        /// Show overloads use the result as the dialog caption.
        /// </summary>
        internal static String GetMessageBoxTypeDesc(Enum value)
        {
            System.ComponentModel.DescriptionAttribute[] attributes = (System.ComponentModel.DescriptionAttribute[])
            value.GetType().GetField(value.ToString()).GetCustomAttributes(
            typeof(System.ComponentModel.DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }

        /// <summary>
        /// Uses the plain enum name of Notice as the caption rather than its description, and
        /// passes the auto-hide seconds through to SetTimer; a failure anywhere, including a
        /// rejected timer interval, returns null instead of throwing.
        /// </summary>
        public static bool? Show(DependencyObject parent, int autoHideTimeInSecond, Options option
            , string message)
        {
            try
            {
                Window parentWindow = FindParent(parent);

                JaldetroMessageBox box = new JaldetroMessageBox(parent, false
                    , autoHideTimeInSecond, option, MessageBoxType.Notice.ToString(), message, string.Empty, MessageBoxType.Notice);

                // Owner is assigned here only when no real parent was given (null or a
                // DummyObject). For a real parent, CreateMessageBox has already set Owner to the
                // window containing it, and FindParent returned null. The check compares simple
                // type names, so any type named DummyObject matches.
                if(parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow;

                // ShowDialog blocks until a button, the close button, Escape or the timer ends the
                // box, and its result is what the caller receives.
                return box.ShowDialog();
            }
            catch
            {
                return null;
            }
        }

        public static bool? Show(DependencyObject parent, int autoHideTimeInSecond, Options option
            , string message, MessageBoxType messageBoxType)
        {
            try
            {
                Window parentWindow = FindParent(parent);

                JaldetroMessageBox box = new JaldetroMessageBox(parent, false
                    , autoHideTimeInSecond, option, JaldetroMessageBox.GetMessageBoxTypeDesc(messageBoxType), message, string.Empty, messageBoxType);
                
                if(parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow;
                return box.ShowDialog();
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Passing int.MaxValue as the auto-hide time makes SetTimer create no timer, so the box
        /// stays open until the user ends it.
        /// </summary>
        public static bool? Show(DependencyObject parent, Options option
            , string message, MessageBoxType messageBoxType)
        {
            try
            {
                Window parentWindow = FindParent(parent);

                JaldetroMessageBox box = new JaldetroMessageBox(parent, false
                    , int.MaxValue, option, JaldetroMessageBox.GetMessageBoxTypeDesc(messageBoxType), message, string.Empty, messageBoxType);

                if(parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow;
                return box.ShowDialog();
            }
            catch
            {
                return null;
            }
        }
        public static bool? Show(DependencyObject parent, Options option
            , string message, MessageBoxType messageBoxType, WindowStartupLocation location)
        {
            try
            {
                Window parentWindow = FindParent(parent);

                JaldetroMessageBox box = new JaldetroMessageBox(parent, false
                    , int.MaxValue, option, JaldetroMessageBox.GetMessageBoxTypeDesc(messageBoxType), message, string.Empty, messageBoxType);

                if(parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow;

                // Set after construction so it overrides the CenterOwner placement that
                // CreateMessageBox applies.
                box.WindowStartupLocation = location;
                return box.ShowDialog();
            }
            catch
            {
                return null;
            }
        }
        public static bool? Show(DependencyObject parent, Options option
            , string message, MessageBoxType messageBoxType, string captionA, string captionB)
        {
            try
            {
                Window parentWindow = FindParent(parent);

                JaldetroMessageBox box = new JaldetroMessageBox(parent, false
                    , int.MaxValue, option, JaldetroMessageBox.GetMessageBoxTypeDesc(messageBoxType), message, string.Empty, messageBoxType);

                if(parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow;

                // A null or empty caption keeps the button text defined in the XAML.
                if (!string.IsNullOrEmpty(captionA))
                    box.btnOK.Content = captionA;

                if (!string.IsNullOrEmpty(captionB))
                    box.btnCancel.Content = captionB;

                // Neither button can take keyboard focus, so the btnOK.Focus call in the Loaded
                // handler has no effect for this overload.
                box.btnOK.Focusable = false;
                box.btnCancel.Focusable = false;
                return box.ShowDialog();
            }
            catch
            {
                return null;
            }
        }
        public static bool? Show(DependencyObject parent, Options option
            , string message, MessageBoxType messageBoxType, string captionA, string captionB, MessageBoxButtonFocusable focusable)
        {
            try
            {
                Window parentWindow = FindParent(parent);

                JaldetroMessageBox box = new JaldetroMessageBox(parent, false
                    , int.MaxValue, option, JaldetroMessageBox.GetMessageBoxTypeDesc(messageBoxType), message, string.Empty, messageBoxType);

                if(parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow;

                if (!string.IsNullOrEmpty(captionA))
                    box.btnOK.Content = captionA;

                if (!string.IsNullOrEmpty(captionB))
                    box.btnCancel.Content = captionB;

                // OkButtonFocuse leaves only btnOK focusable, which the Loaded handler then
                // focuses. With CancelButtonFocuse, btnOK cannot take that focus, and btnCancel is
                // merely allowed to receive it. Any value not listed leaves the XAML focusability
                // untouched.
                switch (focusable)
                {
                    case MessageBoxButtonFocusable.OkButtonFocuse:
                        box.btnOK.Focusable = true;
                        box.btnCancel.Focusable = false;
                        break;
                    case MessageBoxButtonFocusable.CancelButtonFocuse:
                        box.btnOK.Focusable = false;
                        box.btnCancel.Focusable = true;
                        break;
                    case MessageBoxButtonFocusable.NoneFocuse:
                        box.btnOK.Focusable = false;
                        box.btnCancel.Focusable = false;
                        break;
                    default:
                        break;
                }

                return box.ShowDialog();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Notice-styled box with no auto-hide, using the description of Notice as its caption.
        /// </summary>
        public static bool? Show(DependencyObject parent, Options option
            , string message)
        {
            try
            {
                Window parentWindow = FindParent(parent);

                JaldetroMessageBox box = new JaldetroMessageBox(parent, false
                    , int.MaxValue, option, JaldetroMessageBox.GetMessageBoxTypeDesc(MessageBoxType.Notice), message, string.Empty, MessageBoxType.Notice);

                if(parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow;
                return box.ShowDialog();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Shows a FlowDocument instead of plain text, with the given title as the caption, while
        /// the message type still picks the icon and background colour.
        /// </summary>
        public static bool? Show(DependencyObject parent, Options option
            , string title, FlowDocument document, MessageBoxType messageBoxType, string captionA, string captionB, MessageBoxButtonFocusable focusable)
        {
            try
            {
                Window parentWindow = FindParent(parent);

                JaldetroMessageBox box = new JaldetroMessageBox(parent, false
                    , int.MaxValue, option, title, document, messageBoxType);

                if(parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow;

                if (!string.IsNullOrEmpty(captionA))
                    box.btnOK.Content = captionA;

                if (!string.IsNullOrEmpty(captionB))
                    box.btnCancel.Content = captionB;

                switch (focusable)
                {
                    case MessageBoxButtonFocusable.OkButtonFocuse:
                        box.btnOK.Focusable = true;
                        box.btnCancel.Focusable = false;
                        break;
                    case MessageBoxButtonFocusable.CancelButtonFocuse:
                        box.btnOK.Focusable = false;
                        box.btnCancel.Focusable = true;
                        break;
                    case MessageBoxButtonFocusable.NoneFocuse:
                        box.btnOK.Focusable = false;
                        box.btnCancel.Focusable = false;
                        break;
                    default:
                        break;
                }

                return box.ShowDialog();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Always passes Options.OKCancel, which CreateMessageBox does not handle, so both buttons
        /// keep their XAML visibility here.
        /// </summary>
        public static bool? Show(DependencyObject parent, MessageBoxType messageBoxType, FlowDocument document)
        {
            try
            {
                Window parentWindow = FindParent(parent);

                JaldetroMessageBox box = new JaldetroMessageBox(parent, false
                    , int.MaxValue, Options.OKCancel, JaldetroMessageBox.GetMessageBoxTypeDesc(messageBoxType), document, messageBoxType);
                if(parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow;
                return box.ShowDialog(); 
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the caller's title as the caption but keeps Notice styling.
        /// </summary>
        public static bool? ShowTitle(DependencyObject parent, Options option
            , string title, string message )
        {
            try
            {
                Window parentWindow = FindParent(parent);

                JaldetroMessageBox box = new JaldetroMessageBox(parent, false
                    , int.MaxValue, option, title, message, string.Empty, MessageBoxType.Notice);

                if(parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow;
                return box.ShowDialog();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the Button that was clicked instead of a bool, so three choices can be told
        /// apart; its Content is the caption that was shown on it. The result is typed object and
        /// must be cast by the caller.
        /// </summary>
        public static object ShowMultiButton(DependencyObject parent, string message, string captionA, string captionB, string captionC)
        {
            try
            {
                Window parentWindow = FindParent(parent);
                JaldetroMessageBox box = new JaldetroMessageBox(parent, false
                    , int.MaxValue, Options.OKCancel, JaldetroMessageBox.GetMessageBoxTypeDesc(MessageBoxType.Notice), message, string.Empty, MessageBoxType.Notice);
                if(parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow;
                // Starts as a fresh Button that belongs to no dialog, so if the box closes without
                // any of the three buttons being clicked, this unrelated, empty Button is
                // returned.
                Button choice = new Button();
                if (!string.IsNullOrEmpty(captionA))
                {
                    // The extra button stays hidden unless captionA is given; captionB relabels OK
                    // and captionC relabels Cancel.
                    box.btnCustom.Visibility = Visibility.Visible;
                    box.btnCustom.Content = captionA; 
                }
                if (!string.IsNullOrEmpty(captionB))
                    box.btnOK.Content = captionB;
                if (!string.IsNullOrEmpty(captionC))
                    box.btnCancel.Content = captionC;

                // These handlers run on the dispatcher while ShowDialog is blocking, so choice
                // already holds the clicked button when ShowDialog returns.
                box.btnCustom.Click += (b, d) =>
                { choice = box.btnCustom; };
                box.btnOK.Click += (b, d) =>
                { choice = box.btnOK; };
                box.btnCancel.Click += (b, d) =>
                { choice = box.btnCancel; };
                box.ShowDialog();
                return choice;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Opens with the detail pane visible, only an OK button, and a caption taken from the
        /// message type's description; detailMessage fills the pane.
        /// </summary>
        public static bool? ShowDetail(DependencyObject parent, int autoHideTimeInSecond, string title
            , string message, string detailMessage, MessageBoxType messageBoxType)
        {
            try
            {
                Window parentWindow = FindParent(parent);

                JaldetroMessageBox box = new JaldetroMessageBox(parent, true
                    , autoHideTimeInSecond, Options.OK, JaldetroMessageBox.GetMessageBoxTypeDesc(messageBoxType), message, detailMessage, messageBoxType);

                if(parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow; 
                return box.ShowDialog();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Error-styled box with the detail pane shown and no auto-hide; unlike the other methods,
        /// it builds the box before calling FindParent.
        /// </summary>
        public static bool? ShowGlobalExceptionMessage(DependencyObject parent, string message, string detailMessage)
        {
            try
            {
                JaldetroMessageBox box = new JaldetroMessageBox(parent, true
                    , int.MaxValue, Options.OK, JaldetroMessageBox.GetMessageBoxTypeDesc(MessageBoxType.Error), message, detailMessage, MessageBoxType.Error);
                box.MaxWidth = 800;
                Window parentWindow = FindParent(parent);
                if (parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow;
                return box.ShowDialog();
            }
            catch
            {
                return null;
            }
        }

        #region Properties
        /// <summary>
        /// Exposes the box held in _Indicator, which only ShowCustom sets.
        /// </summary>
        public static JaldetroMessageBox MessageBoxIndicator
        {
            get
            {
                return _Indicator;
            }
        }
        #endregion

        #region Constant Definition
        /// <summary>
        /// Background colours for the outer grid, chosen by message type in CreateMessageBox;
        /// Notice and Question share the info colour.
        /// </summary>
        readonly System.Windows.Media.Color C_ALERTWARN_BACKGROUND = System.Windows.Media.Color.FromArgb(255, 249, 112, 21);
        readonly System.Windows.Media.Color C_ERROR_BACKGROUND = System.Windows.Media.Color.FromArgb(255, 159, 39, 59);
        readonly System.Windows.Media.Color C_INFO_BACKGROUND = System.Windows.Media.Color.FromArgb(255, 9, 46, 113);
        #endregion
        /// <summary>
        /// MessageBoxIndicator을 Parent가 없이 다른 Process에서 띄우기 위해서는 CreateInstance를 통해서 생성 후 Show를 해줘야 다른 Process에서도 인식이 가능하다.
        /// </summary>
        /// <param name="message">메세지</param>
        /// <param name="okButtonVisibility">기본값은 안보임.(자동으로 닫히기 때문에)</param>
        /// <param name="closeButtonIsEnabled">기본값은 false. true시에 닫기 버튼 활성화</param>
        /// <returns></returns>
        public static bool? ShowCustom(DependencyObject parent, string message, Visibility okButtonVisibility = Visibility.Collapsed, bool closeButtonIsEnabled = false)
        {
            try
            {
                Window parentWindow = FindParent(parent);

                JaldetroMessageBox box = new JaldetroMessageBox(parent, false
                    , int.MaxValue, Options.OK, JaldetroMessageBox.GetMessageBoxTypeDesc(MessageBoxType.Notice), message, string.Empty, MessageBoxType.Notice);

                if(parent == null || parent.GetType().Name == DependencyDummy.GetType().Name)
                    box.Owner = parentWindow;

                // With the default arguments the OK button is hidden, the close button is disabled
                // and no timer is set, so within this class only Escape or a Close call through
                // MessageBoxIndicator ends the box.
                box.btnOK.Visibility = okButtonVisibility;
                box.btnCloseWindow.IsEnabled = closeButtonIsEnabled;

                // Stored before ShowDialog because ShowDialog blocks until the box closes; code
                // running on the dispatcher in the meantime can reach the box through
                // MessageBoxIndicator.
                _Indicator = box;
                return box.ShowDialog();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The parentless overloads forward null as the parent, so FindParent picks the owner from
        /// the application's open windows.
        /// </summary>
        public static bool? Show(int autoHideTimeInSecond, Options option
            , string message)
        {
            return Show(null, autoHideTimeInSecond, option, message);
        }

        public static bool? Show(int autoHideTimeInSecond, Options option
            , string message, MessageBoxType messageBoxType)
        {
            return Show(null, autoHideTimeInSecond, option, message, messageBoxType);
        }
        public static bool? Show(Options option
            , string message, MessageBoxType messageBoxType)
        {
            return Show(null, option, message, messageBoxType);
        }
        public static bool? Show(Options option
            , string message, MessageBoxType messageBoxType, WindowStartupLocation location)
        {
            return Show(null, option, message, messageBoxType, location);
        }
        public static bool? Show(Options option
            , string message, MessageBoxType messageBoxType, string captionA, string captionB)
        {
            return Show(null, option, message, messageBoxType, captionA, captionB);
        }
        public static bool? Show(Options option
            , string message, MessageBoxType messageBoxType, string captionA, string captionB, MessageBoxButtonFocusable focusable)
        {
            return Show(null, option, message, messageBoxType, captionA, captionB, focusable);
        }
        public static bool? Show(Options option
            , string message)
        {
            return Show(null, option, message);
        }
        public static bool? ShowDetail(int autoHideTimeInSecond, string title
            , string message, string detailMessage, MessageBoxType messageBoxType)
        {
            return ShowDetail(null, autoHideTimeInSecond, title, message, detailMessage, messageBoxType);
        }

        #region helper
        /// <summary>
        /// Searches only when obj is null or a DummyObject; for any other object it returns null.
        /// The first window that is both loaded and active wins. If none qualifies or enumeration
        /// throws, it falls back to the first window in Application.Current.Windows. That throws
        /// when there is no window, and the calling Show method then returns null.
        /// </summary>
        private static Window FindParent(DependencyObject obj)
        {
            Window parentWindow = null;

            if (obj == null || obj.GetType().Name.Equals(DependencyDummy.GetType().Name))
            {
                try
                {
                    foreach (Window item in Application.Current.Windows)
                    {
                        if (item.IsLoaded && item.IsActive)
                        {
                            parentWindow = item;
                            break;
                        }
                    }
                }
                catch { }

                if (parentWindow == null)
                {
                    parentWindow = Application.Current.Windows[0];
                }
            }
            return parentWindow;
        }

        /// <summary>
        /// Creates a new DummyObject on every read; callers use it only for its type name, as the
        /// marker for "no real parent".
        /// </summary>
        public static DummyObject DependencyDummy
        {
            get
            {
                return new DummyObject();
            }
        }
        #endregion

        #region temp
        /// <summary>
        /// These constructors take plain text (with or without a parent) or a FlowDocument; all of
        /// them defer to CreateMessageBox, and the FlowDocument one passes empty message and detail
        /// strings.
        /// </summary>
        internal JaldetroMessageBox(bool detailViewVisible, int autoHideTimeInSecond, Options option, string title, string message
            , string detailMessage, MessageBoxType messageBoxType)
        {
            CreateMessageBox(null, detailViewVisible , autoHideTimeInSecond, option, title, message, detailMessage, null, messageBoxType);
        }
        internal JaldetroMessageBox(DependencyObject parent, bool detailViewVisible, int autoHideTimeInSecond, Options option, string title, string message
            , string detailMessage, MessageBoxType messageBoxType)
        {
            CreateMessageBox(parent, detailViewVisible, autoHideTimeInSecond, option,  title, message, detailMessage, null, messageBoxType);
        }
        internal JaldetroMessageBox(DependencyObject parent, bool detailViewVisible, int autoHideTimeInSecond, Options option, string title, FlowDocument documnet
            , MessageBoxType messageBoxType)
        {
            CreateMessageBox(parent, detailViewVisible, autoHideTimeInSecond, option,  title, "", "", documnet, messageBoxType);
        }

        /// <summary>
        /// Runs from the constructors and calls InitializeComponent first, because every later step
        /// touches named XAML elements.
        /// </summary>
        private void CreateMessageBox(DependencyObject parent, bool detailViewVisible, int autoHideTimeInSecond, Options option, string title, string message
            , string detailMessage, FlowDocument documnet, MessageBoxType messageBoxType)
        {
            InitializeComponent();
            this.MaxWidth = 800;
            // Closes any open wait message box before this box is set up: through
            // WaitMessageBoxInner, and through the proxy when a MainProxy instance exists.
            WaitMessageBoxInner.CloseOfModeless();
            if (MainProxy.Instance != null)
            {
                MainProxy.Instance.CloseWaitMessageBoxMain();
            }
            try
            {
                // A new Window has no logical parent, so a null parent stays null and
                // Window.GetWindow throws; the empty catch swallows that and leaves Owner for the
                // caller to set. For a control inside a window, Owner becomes that window.
                if (parent == null)
                    parent = this.Parent;
                this.Owner = Window.GetWindow(parent);
            }
            catch { }
            
            this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            this.ResizeMode = System.Windows.ResizeMode.NoResize;
            this.ShowInTaskbar = false;
            // The timer starts during construction, so the auto-hide countdown already runs before
            // ShowDialog displays the box.
            SetTimer(autoHideTimeInSecond);

            if (documnet == null)
            {
                richMessage.Visibility = Visibility.Collapsed;
                tbMessage.Visibility = Visibility.Visible;

                tbMessage.Text = message;
            }
            else
            {
                richMessage.Visibility = Visibility.Visible;
                tbMessage.Visibility = Visibility.Collapsed;
                // Widens the rich text box to the page width plus 100, but only for pages wider
                // than 340. For example, PageWidth 500 gives a width of 600. PageWidth 300, or an
                // unset NaN PageWidth, keeps the XAML width, since NaN > 340 is false.
                if (documnet.PageWidth > 340)
                {
                    richMessage.Width = documnet.PageWidth + 100;
                }
                
                richMessage.Document = documnet;
            }

            BitmapImage infoImage = null;
            // Any type not listed keeps the XAML image and background.
            switch (messageBoxType)
            {
                case MessageBoxType.Warning:
                    infoImage = this.FindResource("AlertWarnImage") as BitmapImage;
                    gOutter.Background = new System.Windows.Media.SolidColorBrush(C_ALERTWARN_BACKGROUND);
                    break;
                case MessageBoxType.Error:
                    infoImage = this.FindResource("ErrorImage") as BitmapImage;
                    gOutter.Background = new System.Windows.Media.SolidColorBrush(C_ERROR_BACKGROUND);
                    break;
                case MessageBoxType.Notice:
                    infoImage = this.FindResource("InfoImage") as BitmapImage;
                    gOutter.Background = new System.Windows.Media.SolidColorBrush(C_INFO_BACKGROUND);
                    break;
                case MessageBoxType.Question:
                    infoImage = this.FindResource("InfoImage") as BitmapImage;
                    gOutter.Background = new System.Windows.Media.SolidColorBrush(C_INFO_BACKGROUND);
                    break;
                default:
                    break;
            }
            if(infoImage != null) imgType.Source = infoImage;
            // The detail text is filled only when the pane is shown; otherwise detailMessage is
            // ignored.
            if (detailViewVisible)
            {
                this.tbDetail.Text = detailMessage;
                gMiddle.Visibility = Visibility.Visible;
            }
            else
            {
                gMiddle.Visibility = Visibility.Collapsed;
            }
            // Only None and OK change button visibility; every other option leaves both buttons as
            // the XAML defines them.
            if (option == Options.None)
            {
                btnOK.Visibility = Visibility.Collapsed;
                btnCancel.Visibility = Visibility.Collapsed;
            }
            else if (option == Options.OK)
            {
                btnOK.Visibility = Visibility.Visible;
                btnCancel.Visibility = Visibility.Collapsed;
            }
            
            tbCatpion.Text = title;
            this.Loaded += new RoutedEventHandler(JaldetroMessageBox_Loaded);
            // The close button reuses btnClose_Click, which ends the dialog with a null
            // DialogResult.
            btnCloseWindow.Click += (b, d) => { btnClose_Click(null, null); };
        }

        void JaldetroMessageBox_Loaded(object sender, RoutedEventArgs e)
        {
            MainProxy proxy = MainProxy.Instance;
            // Takes effect only when btnOK is focusable; the overloads that make it unfocusable
            // leave focus where WPF puts it.
            btnOK.Focus();
        }

        /// <summary>
        /// int.MaxValue means no auto-hide. Otherwise the timer fires once after the given seconds
        /// and closes the box with DialogResult true, so ShowDialog returns true as if OK was
        /// pressed; for example, 5 closes it after five seconds. The Interval setter rejects
        /// negative values and values above Int32.MaxValue milliseconds (about 2,147,483 seconds).
        /// That exception reaches the calling Show method, which returns null.
        /// </summary>
        private void SetTimer(int autoHideTimeInSecond)
        {
            if (autoHideTimeInSecond != int.MaxValue)
            {
                timerForAutoHide = new DispatcherTimer();

                timerForAutoHide.Tick += new EventHandler((object sender, EventArgs e) =>
                {
                    // Skips closing if a button has already set a result.
                    if (!DialogResult.HasValue)
                    {
                        DialogResult = true;
                        Close(); 
                    }

                    // Stopping after the first tick makes the timer one-shot.
                    timerForAutoHide.Stop();
                });

                timerForAutoHide.Interval = TimeSpan.FromSeconds(autoHideTimeInSecond);
                // Stops the timer when the box closes first, so a later tick cannot act on a
                // closed window.
                this.Closed += (s, args) => timerForAutoHide.Stop();
                timerForAutoHide.Start();
            }
        }
        #endregion

        /// <summary>
        /// Setting DialogResult throws InvalidOperationException when the window was not opened
        /// with ShowDialog; the catch then returns without closing.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.DialogResult = true;
                Close();
            }
            catch (InvalidOperationException)
            {
                return;
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.DialogResult = false;
                Close();
            }
            catch (InvalidOperationException)
            {
                return;
            }
        }

        /// <summary>
        /// Ends with false, the same as Cancel, so callers that return bool cannot tell the two
        /// apart; ShowMultiButton distinguishes them by the clicked Button instead.
        /// </summary>
        private void btnCustom_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.DialogResult = false;
                Close();
            }
            catch (InvalidOperationException)
            {
                return;
            }
        }

        /// <summary>
        /// A null DialogResult marks the close button rather than OK or Cancel.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.DialogResult = null;
                Close();
            }
            catch (InvalidOperationException)
            {
                return;
            }
        }

        /// <summary>
        /// Toggles the detail area between showing only the detail-button row and showing that row
        /// plus the content row. For example, with row heights 30 and 150, a height of 30 becomes
        /// 180. Any other height, including an unset NaN height, becomes 30.
        /// </summary>
        private void btnDetail_Click(object sender, RoutedEventArgs e)
        {
            if (gMiddle.Height != rowDetailButton.Height.Value || gMiddle.Height > rowDetailButton.Height.Value)
            {
                gMiddle.Height = rowDetailButton.Height.Value;
            }
            else
            {
                gMiddle.Height = rowDetailButton.Height.Value + rowDetailContent.Height.Value;
            }
        }

        private void btnCopy_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Copies the detail text; any clipboard failure is swallowed, so the dialog stays
                // open and unchanged.
                Clipboard.SetText(tbDetail.Text);
            }
            catch (Exception)
            {
                return;
            }
        }

        #region Dependency
        /// <summary>
        /// Marker type: passing an instance as the parent means "no real parent" to FindParent and
        /// to the owner checks, which compare only its type name.
        /// </summary>
        public class DummyObject : DependencyObject
        {
            public string Name = "Standardization";
        }
        #endregion


        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the user move the box by pressing the left mouse button on the grid and
            // dragging.
            this.DragMove();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the visible box. When Cancel is visible the result is set to false;
            // otherwise no result is set before Close. This also works when ShowCustom has hidden
            // OK and disabled the close button.
            if (this.Visibility == Visibility.Visible)
            {
                if (e.Key.Equals(System.Windows.Input.Key.Escape))
                {
                    try
                    {
                        if (btnCancel.Visibility == Visibility.Visible)
                        {
                            if (e.Key.Equals(System.Windows.Input.Key.Escape))
                            {
                                this.DialogResult = false;
                            }
                        }
                        Close();
                    }
                    catch (InvalidOperationException)
                    {
                        return;
                    }

                }
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }
    }

    /// <summary>
    /// Event data carrying a record's state, the Infragistics DataRecord it belongs to, and an
    /// associated item.
    /// </summary>
    public class RecordStateEventArgs : EventArgs
    {
        public RecordState RecordState { get; set; }
        public DataRecord Record { get; set; }
        public object Item { get; set; }
    }
}
