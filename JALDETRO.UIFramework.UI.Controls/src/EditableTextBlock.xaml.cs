/*
 * Shows text that can be switched into an editing state and back, keeping the value in the two-way
 * Text property. The IsInEditMode setter is the hub: turning it on saves Text in oldText, turning
 * it off puts oldText back when the edit left Text blank, and both are ignored while IsEditable is
 * false. Handlers for a TextBox's Loaded, LostFocus and KeyDown events drive it: loading focuses
 * and selects the box, losing focus ends editing, and Return or Escape end it, with Escape also
 * reverting Text. FormattedText renders Text through TextFormat.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls {
    /// <summary>
    /// Interaction logic for EditableTextBlock.xaml
    /// </summary>
    public partial class EditableTextBlock : UserControl {
        #region Fields

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text",
                typeof(string),
                typeof(EditableTextBlock),
                new FrameworkPropertyMetadata(string.Empty,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                new PropertyChangedCallback(OnTextPropertyChanged)));

        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register("IsEditable",
                typeof(bool),
                typeof(EditableTextBlock),
                    new PropertyMetadata(true));

        public static readonly DependencyProperty IsInEditModeProperty =
            DependencyProperty.Register("IsInEditMode",
                typeof(bool),
                typeof(EditableTextBlock),
                    new PropertyMetadata(false));

        public static readonly DependencyProperty TextFormatProperty =
            DependencyProperty.Register("TextFormat",
                typeof(string),
                typeof(EditableTextBlock),
                    new PropertyMetadata("{0}"));

        /// <summary>
        /// Snapshot of Text taken when edit mode turns on; it is read back on Escape and when
        /// editing ends with blank text.
        /// </summary>
        private string oldText;

        #endregion

        #region Constructors

        public EditableTextBlock() {
            this.InitializeComponent();

            // Lets the control itself take keyboard focus, with no dotted focus rectangle drawn
            // around it.
            this.Focusable = true;
            this.FocusVisualStyle = null;
        }

        #endregion

        #region Properties

        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
        }

        public bool IsEditable {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        public bool IsInEditMode {
            // Reads false whenever IsEditable is false, even if true is stored.
            get { return IsEditable && (bool)GetValue(IsInEditModeProperty); }
            set {
                // This logic runs only through the CLR setter; a binding or SetValue on
                // IsInEditModeProperty skips both the IsEditable check and the snapshot and
                // restore.
                if (IsEditable) {
                    if (value) {
                        oldText = Text;
                    }
                    else {
                        // Blank means null, empty or whitespace only: ending an edit with "   "
                        // puts back the text saved when editing began.
                        if (Text == null || String.IsNullOrEmpty(Text.Trim())) {
                            Text = oldText;
                        }
                    }
                    SetValue(IsInEditModeProperty, value);
                }
            }
        }

        public string TextFormat {
            get { return (string)GetValue(TextFormatProperty); }
            set {
                // Only the empty string falls back to "{0}"; null is stored as given.
                if (value == "") {
                    value = "{0}";
                }
                SetValue(TextFormatProperty, value);
            }
        }

        public string FormattedText {
            get {
                // With TextFormat "[{0}]" and Text "abc" this gives "[abc]"; a format that refers
                // to an index above 0 makes string.Format throw.
                return string.Format(TextFormat, this.Text);
            }
        }

        #endregion

        #region Event Handler

        private void TextBox_Loaded(object sender, RoutedEventArgs e) {
            TextBox textBox = sender as TextBox;
            // Selecting all means the first keystroke replaces the whole text, and AllowDrop false
            // keeps drag and drop from inserting content.
            textBox.Focus();
            textBox.AllowDrop = false;
            textBox.SelectAll();
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e) {
            IsInEditMode = false;
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e) {
            if ((e.Key == Key.Return) || (e.Key == Key.Escape)) {
                // Edit mode is left first, so a blank edit is already restored; for Escape the
                // next step then puts oldText back whatever was typed.
                IsInEditMode = false;

                if (e.Key == Key.Escape) {
                    Text = oldText;
                }

                // Focus moves to the enclosing TreeViewItemEx, if there is one, and the key is
                // marked handled so Return or Escape does not also reach ancestors.
                var parent = GridUtil.FindVisualParent<TreeViewEx.TreeViewItemEx>(this);
                if (parent != null) {
                    parent.Focus();
                }
                e.Handled = true;
            }
        }

        #endregion
    }
}
