/*
 * Turns a key release into a shortcut value shown as text. OnKeyUp reads the Ctrl, Shift and Alt
 * state plus the released key, builds a KeyboardShortcutT and assigns it to SelectedShortcutKey.
 * That assignment stores the dependency property, whose change callback rewrites Text from the
 * shortcut's ToString, and then raises the bubbling ShortcutKeyPressed event. HasFocus is a
 * two-way bindable flag: turning it on asks for focus, and losing focus turns it back off. A mouse
 * press takes keyboard focus a moment later through the dispatcher, so later key releases reach
 * this control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// THanh thu điều khiển nhập Short cut
    /// </summary>
    public class ShortcutInput : TextBlock
    {
        /// <summary>
        /// Trạng thái hiện có focus của ShortcutInput
        /// </summary>
        public bool HasFocus
        {
            get { return (bool)GetValue(HasFocusProperty); }
            set { SetValue(HasFocusProperty, value); }
        }
        /// <summary>
        /// Trạng thái hiện có focus của ShortcutInput
        /// </summary>
        public static readonly DependencyProperty HasFocusProperty =
            DependencyProperty.Register("HasFocus", typeof(Boolean), typeof(ShortcutInput),
            new FrameworkPropertyMetadata(false,
                FrameworkPropertyMetadataOptions.AffectsRender|
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                new PropertyChangedCallback(OnHasFocusChanged)));

        /// <summary>
        /// Xử lý sự khi kiện HasFocusProperty thay đổi
        /// </summary>
        static void OnHasFocusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ShortcutInput shortcutInput = d as ShortcutInput;
            if (shortcutInput == null)
            {
                return;
            }
            // Only a change to true acts; setting the flag to false does not move focus away.
            if (shortcutInput.HasFocus)
            {
                shortcutInput.Focus();
            }
        }

        /// <summary>
        /// Hàm khởi dựng
        /// </summary>
        public ShortcutInput()
        {
            // TextBlock is not focusable by default, so without this the control could take
            // neither keyboard focus nor key events.
            Focusable = true;
            VerticalAlignment = VerticalAlignment.Center;
            this.Padding = new Thickness(4);
        }

        /// <summary>
        /// Xử lý sự kiện mất focus
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            // Resetting the flag keeps it matched to real focus, pushes false to a two-way bound
            // source and lets a later true count as a change again.
            this.HasFocus = false;
        }

        /// <summary>
        /// Xử lý sự kiện click Mouse ra hoạt động nhập
        /// </summary>
        protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);            
            // A pool thread sends the focus request back with Dispatcher.Invoke, so it runs on the
            // UI thread only after this mouse-down handler has returned.
            System.Threading.ThreadPool.QueueUserWorkItem
                (new System.Threading.WaitCallback
                    (delegate(object foo)
                    {
                        UIElement elem = (UIElement)foo;
                        elem.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.ThreadStart(delegate()
                        {
                            elem.Focus();
                            System.Windows.Input.Keyboard.Focus(elem);
                        }));
                    })
                , this);  
        }

        /// <summary>
        /// Nhận sự kiện phím bấm
        /// </summary>
        protected override void OnKeyUp(System.Windows.Input.KeyEventArgs e)
        {
            KeyboardShortcutT keyShortcut = new KeyboardShortcutT();
            base.OnKeyUp(e);
            // Handled is set before the early returns, so keys that are ignored below also stop
            // bubbling here.
            e.Handled = true;

            //Kiểm tra Ctrl
            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) == System.Windows.Input.ModifierKeys.Control)
            {
                keyShortcut.Control = true; 
            }

            //Kiểm tra Shift
            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == System.Windows.Input.ModifierKeys.Shift)
            {
                keyShortcut.Shift = true; 
            }

            //Kiểm tra Alt
            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Alt) == System.Windows.Input.ModifierKeys.Alt)
            {
                keyShortcut.Alt = true;                 
            }

            //InputKey of Key
            string inputKey = string.Empty;
            // Keys taken by an input method editor are skipped, leaving the current shortcut
            // untouched.
            if (e.Key == Key.ImeProcessed) { return; }
            // With Alt held, WPF reports Key.System and puts the real key in SystemKey, so for
            // Alt+F the string is made from Key.F.
            if (e.Key == Key.System)
            {                
                inputKey = FunctionToShortcutT.KeyToString(e.SystemKey);
            }
            else 
            {
                inputKey = FunctionToShortcutT.KeyToString(e.Key);
            }
            
            // An empty string from KeyToString means nothing is assigned and no event is raised.
            if (string.IsNullOrEmpty(inputKey)) { return; }

            keyShortcut.InputKey = inputKey;
            this.SelectedShortcutKey = keyShortcut;
        }

        /// <summary>
        /// Phím tắt
        /// </summary>
        public KeyboardShortcutT SelectedShortcutKey
        {
            get { return (KeyboardShortcutT)GetValue(SelectedShortcutKeyProperty); }
            set
            {
                // The event fires on every set through this wrapper, even with an unchanged value,
                // while a binding that writes the dependency property directly updates Text
                // without raising it.
                SetValue(SelectedShortcutKeyProperty, value);
                RoutedEventArgs evargs = new RoutedEventArgs();
                evargs.RoutedEvent = ShortcutKeyPressedEvent;
                RaiseEvent(evargs);
            }
        }
        /// <summary>
        /// Phím tắt
        /// </summary>
        public static readonly DependencyProperty SelectedShortcutKeyProperty =
            DependencyProperty.Register("SelectedShortcutKey", typeof(KeyboardShortcutT), typeof(ShortcutInput),
            new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                new PropertyChangedCallback(OnSelectedShortcutKeyChanged)));

        private static void OnSelectedShortcutKeyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ShortcutInput shortcutInput = d as ShortcutInput;
            // Null clears the text; otherwise the shortcut's ToString is shown.
            if (shortcutInput.SelectedShortcutKey != null)
            {
                shortcutInput.Text = shortcutInput.SelectedShortcutKey.ToString();
            }
            else { shortcutInput.Text = String.Empty; }
        }

        #region - Routed Event -

        /// <summary>
        /// Kiện bắt phím tắt trên bàn phím
        /// </summary>
        public static readonly RoutedEvent ShortcutKeyPressedEvent =
            EventManager.RegisterRoutedEvent("ShortcutKeyPressed", RoutingStrategy.Bubble,
                typeof(RoutedEventHandler), typeof(ShortcutInput));

        public event RoutedEventHandler ShortcutKeyPressed
        {
            add { AddHandler(ShortcutKeyPressedEvent, value); }
            remove { RemoveHandler(ShortcutKeyPressedEvent, value); }
        }

        #endregion
    }
}
