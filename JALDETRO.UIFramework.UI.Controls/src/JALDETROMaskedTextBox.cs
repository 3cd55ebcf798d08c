/*
 * Extends the Infragistics XamMaskedEditor with watermark, required-flag, culture and type
 * settings, plus a read-only HasText flag kept in step with Text. When MaskedType is Numeric,
 * empty values become zero: OnPropertyChanged writes 0 to the editor and, inside a DataPresenter
 * cell it edits, to the cell, while the Loaded handler writes a typed zero into the bound data
 * item by reflection. Both the start of editing and each key press force the IME to alphanumeric
 * input, and edit start also adjusts the value type and the format provider. GetParent and
 * FindAncestorOrSelf walk logical and visual parents to find the hosting cell presenters.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors.Resources;




namespace JALDETRO.UIFramework.UI.Controls {
    public class JALDETROMaskedTextBox : XamMaskedEditor {
        public static DependencyProperty MaskedCultureProperty =
          DependencyProperty.Register("MaskedCulture", typeof(String), typeof(JALDETROMaskedTextBox));

        /// <summary>
        /// Registered under the name "MaskedType", which is the name that bindings and XAML use;
        /// the field name differs from it.
        /// </summary>
        public static DependencyProperty MaskedTextTypeProperty =
          DependencyProperty.Register("MaskedType", typeof(MaskedType), typeof(JALDETROMaskedTextBox));

        public static DependencyProperty WaterMarkTextProperty =
          DependencyProperty.Register("WaterMarkText", typeof(String), typeof(JALDETROMaskedTextBox));

        public static DependencyProperty IsRequiredProperty =
          DependencyProperty.Register("IsRequired", typeof(bool), typeof(JALDETROMaskedTextBox));

        /// <summary>
        /// The key is private, so only this class can set HasText, while outside code can read or
        /// bind it.
        /// </summary>
        private static DependencyPropertyKey HasTextPropertyKey = DependencyProperty.RegisterReadOnly("HasText", typeof(bool), typeof(JALDETROMaskedTextBox), new PropertyMetadata());
        public static DependencyProperty HasTextProperty = HasTextPropertyKey.DependencyProperty;

        public JALDETROMaskedTextBox() {
            GotFocus += new RoutedEventHandler(JALDETROMaskedTextBox_GotFocus);
            // Set in the constructor, so a Language given in XAML is applied later and takes
            // precedence.
            Language = System.Windows.Markup.XmlLanguage.GetLanguage("ko-kr");
            Loaded += new RoutedEventHandler(JALDETROMaskedTextBox_Loaded);
        }

        void JALDETROMaskedTextBox_Loaded(object sender, RoutedEventArgs e) {
            // Value.Equals(0) matches only a boxed Int32 zero; a boxed 0L or 0.0 is not equal to
            // it, so those values skip this block.
            if (this.Value != null && (Value.Equals("0") || Value.Equals(0))) {
                if (MaskedType == JALDETRO.UIFramework.UI.Controls.MaskedType.Numeric) {
                    ValuePresenter presenter = FindAncestorOrSelf<ValuePresenter>(this);
                    // Acts only when the nearest ValuePresenter's editor is this control itself.
                    if (presenter != null && presenter.Editor.Equals(this)) {
                        CellValuePresenter cellPresenter = FindAncestorOrSelf<CellValuePresenter>(presenter);
                        if (cellPresenter != null) {
                            object item = cellPresenter.Record.DataItem;

                            if (item != null) {
                                // Looks up a public instance property named after the cell's
                                // field; when the data item has none, nothing is written.
                                System.Reflection.PropertyInfo info = item.GetType().GetProperty(cellPresenter.Field.Name);
                                if (info == null) {
                                    return;
                                }

                                object tmp = info.GetValue(item, null);

                                // Only String, Int32, Int64 and Double properties get a zero of
                                // their own type; properties of any other type are left as they
                                // are.
                                if (info.PropertyType == typeof(String)) {
                                    info.SetValue(item, "0", null);
                                }

                                if (info.PropertyType == typeof(Int32)) {
                                    info.SetValue(item, 0, null);
                                }


                                if (info.PropertyType == typeof(Int64)) {
                                    info.SetValue(item, 0L, null);
                                }

                                if (info.PropertyType == typeof(Double)) {
                                    info.SetValue(item, 0d, null);
                                }
                            }
                        }
                    }
                }
            }
        }

        void JALDETROMaskedTextBox_GotFocus(object sender, RoutedEventArgs e) {
            // Focus events that began on inner elements are marked handled here, so bubbling
            // handlers further up that ignore handled events see focus only when this control
            // itself was the source.
            if (e.OriginalSource != this) {
                e.Handled = true;
            }
        }

        public string MaskedCulture {
            get { return (string)GetValue(MaskedCultureProperty); }
            set { SetValue(MaskedCultureProperty, value); }
        }

        public MaskedType MaskedType {
            get { return (MaskedType)GetValue(MaskedTextTypeProperty); }
            set { SetValue(MaskedTextTypeProperty, value); }
        }

        public override void EndInit() {
            base.EndInit();
            // Runs after initialization and replaces the message text for the mask-mismatch
            // validation resource key.
            Customizer.SetCustomizedString("MaskValidationErrorInputDoesNotMatchMask", "입력값이 올바르지 않습니다.");
        }

        protected override void OnEditModeStarted(Infragistics.Windows.Editors.Events.EditModeStartedEventArgs args) {
            base.OnEditModeStarted(args);
            

            // Switches the IME to alphanumeric conversion so that keystrokes go in as letters and
            // digits rather than composed characters.
            InputMethod.Current.ImeConversionMode = ImeConversionModeValues.Alphanumeric;
            SetValueTypeForInt64();
            this.SelectAll();
            if (!string.IsNullOrEmpty(MaskedCulture)) {
                
                // A new CultureInfo is built at each edit start, and an unknown culture name makes
                // its constructor throw; a null or empty MaskedCulture leaves the provider
                // unchanged.
                this.SetValue(XamMaskedEditor.FormatProviderProperty, new System.Globalization.CultureInfo(MaskedCulture));

            }
        }

        /// <summary>
        /// Element의 부모를 반환(WPF에서 VisualTree에 존재하지 않는 Element도 검색) 
        /// </summary>
        public static DependencyObject GetParent(DependencyObject obj) {
            // Order of lookup: for a ContentElement, the ContentOperations parent and then
            // FrameworkContentElement.Parent; for a FrameworkElement, the logical Parent and then
            // the visual parent; for anything else, the visual parent.
            if (obj == null) {
                return null;
            }
            if (obj is ContentElement) {
                DependencyObject parent = ContentOperations.GetParent((ContentElement)obj);
                if (parent != null)
                    return parent;

                FrameworkContentElement fce = obj as FrameworkContentElement;
                return fce != null ? fce.Parent : null;
            }
            if (obj is FrameworkElement) {
                DependencyObject parent = ((FrameworkElement)obj).Parent;
                if (parent != null)
                    return parent;
            }
            return VisualTreeHelper.GetParent(obj);
        }

        /// <summary>
        /// 입력된 Element 자신 또는 부모 중 T 형식인 가장 가까운 Element를 반환
        /// </summary>
        public static T FindAncestorOrSelf<T>(DependencyObject obj) where T : DependencyObject {
            // Tests obj itself first, then climbs with GetParent, returning null once the top is
            // passed without a match.
            while (obj != null) {
                T target = obj as T;
                if (target != null)
                    return target;
                obj = GetParent(obj);
            }
            return null;
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
            try {
                // The test is on Value, not on e.Property, so any property change seen while Value
                // is null takes this path. Inside a cell presenter whose editor is this control,
                // both the cell and the editor get 0; outside any ValuePresenter only the editor
                // does; under a presenter with another editor the change goes on to base. Setting
                // base.Value re-enters this method with a non-null value, which then reaches
                // base.OnPropertyChanged, while the original change does not.
                if (base.Value == null) {
                    if (MaskedType == JALDETRO.UIFramework.UI.Controls.MaskedType.Numeric) {
                        ValuePresenter presenter = FindAncestorOrSelf<ValuePresenter>(this);
                        if (presenter != null) {
                            if (presenter.Editor.Equals(this)) {
                                CellValuePresenter dicp = FindAncestorOrSelf<CellValuePresenter>(presenter);
                                if (dicp != null)
                                    dicp.Value = 0;
                                base.Value = 0;
                                return;
                            }
                        }
                        else {
                            base.Value = 0;
                            return;
                        }
                    }
                }

                base.OnPropertyChanged(e);
            }
            catch (Exception) {
                // Errors are swallowed only in the designer; at run time they are rethrown with
                // their stack intact.
                if (DesignerProperties.GetIsInDesignMode(this)) {
                    return;
                }

                throw;
            }
        }

        private void SetValueTypeForInt64() {
            try {
                System.Diagnostics.Debug.WriteLine("##################### CHECK TYPE OF INT64");
                // When the current value is a boxed Int64, ValueType is switched to Int64 so that
                // edits keep that type, and the empty catch ignores any failure in doing so.
                // Debug.WriteLine calls are dropped from non-debug builds.
                if (base.Value != null && base.Value is Int64) {
                    System.Diagnostics.Debug.WriteLine("##################### IS TYPE OF INT64");
                    base.ValueType = typeof(Int64);
                }
            }
            catch {
            }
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

        protected override void OnTextChanged(string previousValue, string currentValue) {
            base.OnTextChanged(previousValue, currentValue);
            // HasText is false when Text is null or empty and true otherwise, and it is recomputed
            // after each change.
            this.HasText = Text != null && Text.Length != 0;
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e) {
            base.OnPreviewKeyDown(e);
            // The IME mode is reset on each key press. Up, Down, IME convert and Kana keys are
            // marked handled after the base class has seen them, and since the KeyDown that
            // follows shares this event data, it arrives already handled.
            InputMethod.Current.ImeConversionMode = ImeConversionModeValues.Alphanumeric;
            if (e.Key == Key.Up || e.Key == Key.Down || e.Key == Key.ImeConvert || e.Key == Key.KanaMode) {
                e.Handled = true;
            }
        }
    }
}
