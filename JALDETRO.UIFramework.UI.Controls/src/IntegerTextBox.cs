/*
 * Restricts typing to an Int32 within MinValue..MaxValue. Each input is checked by appending it to
 * the end of the current text, whatever the caret position, and the result is either accepted,
 * replaced by a bound, or dropped. Enter pushes the Text binding to its source instead of
 * inserting anything.
 */
using System.Windows.Data;
using System.Windows.Controls;
using System;
using System.Windows.Input;
using System.Windows;
using System.Globalization;

namespace JALDETRO.UIFramework.UI.Controls {
    public class IntegerTextBox : TextBox {
        #region Fields

        /// <summary>
        /// Defaults span the whole Int32 range, so with no limits set only non-numeric input is
        /// refused.
        /// </summary>
        private int maxValue = int.MaxValue;
        private int minValue = Int32.MinValue;


        #endregion

        #region Constructors

        public IntegerTextBox() : base() { }

        #endregion

        #region Properties

        public int MaxValue {
            get { return maxValue; }
            set { maxValue = value; }
        }

        public int MinValue {
            get { return minValue; }
            set { minValue = value; }
        }

        #endregion

        #region Other

        protected override void OnTextInput(TextCompositionEventArgs e) {
			// Returning here swallows the carriage return, so Enter never reaches the text.
			if (e.Text == "\r") {
				//Binding 강제 Update
				BindingExpression bindingExpression = BindingOperations.GetBindingExpression(this, TextBox.TextProperty);
				if (bindingExpression != null)
					bindingExpression.UpdateSource();
				return;
			}

            string str = this.Text + e.Text;
            int value;

            // A lone minus is let through only when negatives are allowed, since "-" on its own
            // cannot be parsed.
            if (str == "-" && minValue < 0) {
                base.OnTextInput(e);
                return;
            }

            try {
                // Letters, spaces or a value past the Int32 range make Parse throw, and the input
                // is then dropped.
                value = int.Parse(str);
            } catch (FormatException) {
                return;
            } catch (OverflowException) {
                return;
            }

            // Out-of-range input replaces the text with the bound. With MaxValue 100, "50" plus
            // "0" gives "100". A non-negative value below MinValue is kept, as more digits can
            // still reach it: with MinValue 10, "5" may become "55".
            if (value > maxValue) {
                this.Text = maxValue.ToString(CultureInfo.InvariantCulture);
                return;
            }

            // More digits only push a negative value further down, so it is clamped at once: with
            // MinValue -10, "-5" plus "0" gives "-50", which is replaced by "-10".
            if (value < minValue && value < 0) {
                this.Text = minValue.ToString(CultureInfo.InvariantCulture);
                return;
            }

            base.OnTextInput(e);
        }

        #endregion
    }
}
