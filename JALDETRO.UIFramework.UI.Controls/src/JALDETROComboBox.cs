/*
 * Combo box that passes edits in its editable text box on through its own TextChanged event. Along
 * the way it opens or closes the drop-down depending on whether an item is selected after the
 * edit. Three routed commands step the selection one item up or down, or do nothing. The text box
 * is hooked in the Loaded handler, because the template part exists only once the template is
 * applied.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETROComboBox : ComboBox
    {
        /// <summary>
        /// Executing this command moves the selection one item toward the start of the list.
        /// </summary>
        public static readonly RoutedCommand IncreaseZoomInCommand 
            = new RoutedCommand("IncreaseZoomInCommand", typeof(JALDETRO.UIFramework.UI.Controls.JALDETROComboBox));
        /// <summary>
        /// Executing this command moves the selection one item toward the end of the list.
        /// </summary>
        public static readonly RoutedCommand DecreaseZoomOutCommand 
            = new RoutedCommand("DecreaseZoomOutCommand", typeof(JALDETRO.UIFramework.UI.Controls.JALDETROComboBox));
        public static readonly RoutedCommand OpenUserDefZoomCommand 
            = new RoutedCommand("OpenUserDefZoomCommand", typeof(JALDETRO.UIFramework.UI.Controls.JALDETROComboBox));

        public JALDETROComboBox() : base()
        {
            // The template part can only be found once the template is applied; if the part is
            // missing, no text handler is attached.
            this.Loaded +=(sender, e) => {
                TextBox editTextBox
                    = Template.FindName("PART_EditableTextBox", this) as TextBox;

                    if (editTextBox != null)
                    {
                        // Removing the handler before adding it keeps exactly one subscription
                        // when Loaded fires more than once.
                        editTextBox.TextChanged -= EditTextBox_TextChanged;
                        editTextBox.TextChanged += EditTextBox_TextChanged;
                    }
            };

            #region Keep Pressed Keys
            // zoom in(Add)
            CommandBindings.Add(new CommandBinding(IncreaseZoomInCommand, IncreaseZoomInCommandExecuted));
            // zoom out(Subtract)
            CommandBindings.Add(new CommandBinding(DecreaseZoomOutCommand, DecreaseZoomOutCommandExecuted));
            // open zoom option dialog
            CommandBindings.Add(new CommandBinding(OpenUserDefZoomCommand, OpenUserDefZoomCommandExecuted));
            #endregion
        }

        #region TextChanged

        /// <summary>
        /// Raised after each edit in the editable text box, with the text box as sender and null
        /// event args.
        /// </summary>
        public event System.EventHandler TextChanged;

        private void EditTextBox_TextChanged(object s, TextChangedEventArgs e2)
        {
            OnTextChanged(s);
        }

        protected void OnTextChanged(object sender)
        {
            TextBox editTextBox = sender as TextBox;

            System.Diagnostics.Debug.WriteLine("********************* IsDropDownOpen::"+IsDropDownOpen.ToString()+ "/ SelectedIndex ::"+ SelectedIndex);

            
            // The drop-down is managed only when the text is non-empty, text search is on, there
            // is at least one item and keyboard focus is in the text box; in every other case it
            // is closed.
            if (string.IsNullOrEmpty(editTextBox.Text) == false
                && IsTextSearchEnabled == true
                && Items.Count > 0
                && editTextBox.IsKeyboardFocusWithin == true)
            {
                // SelectedIndex -1 means no item is selected after the edit, so an open list is
                // closed; otherwise a match exists and a closed list is opened.
                if (SelectedIndex == -1)
                {
                    if (IsDropDownOpen == true)
                    {
                        // The typed text is saved before the list closes and written back
                        // afterward, so closing does not leave the user's input changed.
                        string sTemp2 = editTextBox.Text;
                        IsDropDownOpen = false;
                        editTextBox.Text = sTemp2;   
                    }
                }
                else
                {
                    if (IsDropDownOpen == false)
                    {
                        // The caret is restored after opening and the text after it is selected;
                        // for example, "Seoul" with the caret at 2 selects "oul" (start 2, length
                        // 3).
                        int iTemp = editTextBox.CaretIndex;
                        IsDropDownOpen = true;
                        editTextBox.CaretIndex = iTemp;
                        editTextBox.SelectionStart = iTemp;
                        editTextBox.SelectionLength = editTextBox.Text.Length - iTemp;
                    }
                }
                
            }
            else
            {
                IsDropDownOpen = false;
            }

            // Subscribers are notified on every call, whatever was done to the drop-down.
            if (this.TextChanged != null)
                this.TextChanged(sender, null);
        }
        #endregion

        #region CommandBinding evnets
        private void IncreaseZoomInCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Stops at the first item; with no selection (-1), nothing happens.
            if (SelectedIndex > 0)
            {
                SelectedIndex--;
            }
        }

        private void DecreaseZoomOutCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Stops at the last item; with no selection (-1) and at least one item, the first item
            // becomes selected, and an empty list is left unchanged.
            if (SelectedIndex < Items.Count - 1)
            {
                SelectedIndex++;
            }
        }

        private void OpenUserDefZoomCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {

        }
        #endregion

    }
}
