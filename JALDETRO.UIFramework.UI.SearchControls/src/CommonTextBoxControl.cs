using System.Windows;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// The name box of the lookup controls and of their popup grids: a text box that takes only the
    /// characters of its CodeSet and, left with Tab, hands the focus to NextFocusControl.
    /// </summary>
    public class CommonTextBoxControl : JALDETROTextBox
    {
        public static readonly DependencyProperty CodeSetProperty = DependencyProperty.Register("CodeSet", typeof(KeycodeSet), typeof(CommonTextBoxControl),
            new PropertyMetadata(KeycodeSet.AccountName, (d, e) => ((CommonTextBoxControl)d).ImeMode =
                (KeycodeSet)e.NewValue == KeycodeSet.AccountName ? ImeConversionModeValues.Native : ImeConversionModeValues.Alphanumeric));

        public static readonly DependencyProperty NextFocusControlProperty = DependencyProperty.Register("NextFocusControl", typeof(UIElement), typeof(CommonTextBoxControl));

        /// <summary>
        /// What may be typed: AccountName anything; AccountCode digits, '-' and '%'; NumericOnly
        /// digits; ArrowDashOnly '-'; TabEnter nothing (only the keys).
        /// </summary>
        public KeycodeSet CodeSet
        {
            get { return (KeycodeSet)GetValue(CodeSetProperty); }
            set { SetValue(CodeSetProperty, value); }
        }

        public UIElement NextFocusControl
        {
            get { return (UIElement)GetValue(NextFocusControlProperty); }
            set { SetValue(NextFocusControlProperty, value); }
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            foreach (char c in e.Text)
            {
                if (!Accepts(c))
                {
                    e.Handled = true;
                    return;
                }
            }
            base.OnPreviewTextInput(e);
        }

        /// <summary>Runs after the PreviewKeyDown handlers (the grid searches there), then moves the focus on.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Tab && Keyboard.Modifiers == ModifierKeys.None && NextFocusControl != null)
            {
                NextFocusControl.Focus();
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        private bool Accepts(char c)
        {
            switch (CodeSet)
            {
                case KeycodeSet.AccountCode:
                    return char.IsDigit(c) || c == '-' || c == '%';
                case KeycodeSet.NumericOnly:
                    return char.IsDigit(c);
                case KeycodeSet.ArrowDashOnly:
                    return c == '-';
                case KeycodeSet.TabEnter:
                    return false;
                default:
                    return true;
            }
        }
    }
}
