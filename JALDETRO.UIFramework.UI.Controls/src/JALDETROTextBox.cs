/*
 * Extends TextBox with settings for styling and input. WaterMarkText, IsRequired and IsMultiLine
 * are plain stored properties, and HasText is a read-only flag recomputed after every text change.
 * ImeMode, when given, is applied to the current input method each time the box gets focus.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Automation;
using System.Windows.Automation.Peers;

namespace JALDETRO.UIFramework.UI.Controls {
    public class JALDETROTextBox : TextBox {

        public static DependencyProperty WaterMarkTextProperty =
         DependencyProperty.Register("WaterMarkText", typeof(String), typeof(JALDETROTextBox));

        public static DependencyProperty IsRequiredProperty =
         DependencyProperty.Register("IsRequired", typeof(bool), typeof(JALDETROTextBox));

        /// <summary>
        /// The key is private: only this class can write HasText, while styles and bindings can
        /// read it.
        /// </summary>
        private static DependencyPropertyKey HasTextPropertyKey = DependencyProperty.RegisterReadOnly("HasText", typeof(bool), typeof(JALDETROTextBox), new PropertyMetadata());
        public static DependencyProperty HasTextProperty = HasTextPropertyKey.DependencyProperty;

		public static readonly DependencyProperty IsMultiLineProperty = DependencyProperty.Register(
           "IsMultiLine", typeof(bool), typeof(JALDETROTextBox), new PropertyMetadata());

		public bool IsMultiLine {
			get { return (bool)GetValue(IsMultiLineProperty); }
			set { SetValue(IsMultiLineProperty, value); }
		}

        public string WaterMarkText {
            get { return (string)GetValue(WaterMarkTextProperty); }
            set { SetValue(WaterMarkTextProperty, value); }
        }

        public bool HasText {
            get { return (bool)GetValue(HasTextProperty); }
            private set { SetValue(HasTextPropertyKey, value); }
        }

        public bool IsRequired {
            get { return (bool)GetValue(IsRequiredProperty); }
            set { SetValue(IsRequiredProperty, value); }
        }

        /// <summary>
        /// Nullable, so that the default of null leaves the IME mode alone on focus.
        /// </summary>
        public static DependencyProperty ImeModeProperty =
          DependencyProperty.Register("ImeMode", typeof(ImeConversionModeValues?), typeof(JALDETROTextBox));

        public ImeConversionModeValues? ImeMode {
            get { return (ImeConversionModeValues?)GetValue(ImeModeProperty); }
            set { SetValue(ImeModeProperty, value); }
        }
 
        public JALDETROTextBox()
            : base() {
            this.GotFocus += new RoutedEventHandler(JALDETROTextBox_GotFocus);
        }

        void JALDETROTextBox_GotFocus(object sender, RoutedEventArgs e) {
            if (this.ImeMode.HasValue) {
                // InputMethod.Current belongs to the thread, so the mode stays in effect after
                // focus moves on; nothing here restores it.
                InputMethod.Current.ImeConversionMode = this.ImeMode.Value;
            }
        }

        protected override void OnTextChanged(TextChangedEventArgs e) {
            base.OnTextChanged(e);
            // HasText is false exactly when Text is empty.
            this.HasText = Text.Length != 0;
        }
    }
}
