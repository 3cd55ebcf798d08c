namespace JALDETRO.UIFramework.UI
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// This is a control for for auto complete text in combobox
    /// </summary>
    public class ComboBoxAutoCompletor : DependencyObject
    {
        /// <summary>
        /// Defines the combobox user control on the dependency property system.
        /// </summary>
        public static readonly DependencyProperty AutoCompleteProperty =
                    DependencyProperty.RegisterAttached("IsAutoComplete", typeof(bool), typeof(ComboBox), new UIPropertyMetadata(false, OnAutoCompleteChanged));

        /// <summary>GetIsAutoComplete
        /// An attached property to the combobox used on the dependency property system.
        /// </summary>
        /// <param name="obj">Attached property on combobox control</param>
        /// <returns>True or False</returns>
        public static bool GetIsAutoComplete(DependencyObject obj)
        {
            // An unset object returns false, the registered default. The attached name
            // IsAutoComplete matches the GetIsAutoComplete and SetIsAutoComplete accessors that
            // XAML looks for.
            return (bool)obj.GetValue(AutoCompleteProperty);
        }

        /// <summary>SetIsAutoComplete
        /// An attached property to the combobox used on the dependency property system.
        /// </summary>
        /// <param name="obj">Attached property on combobox control</param>
        /// <param name="value">Set True or False</param>
        public static void SetIsAutoComplete(DependencyObject obj, bool value)
        {
            obj.SetValue(AutoCompleteProperty, value);
        }

        /// <summary>OnAutoCompleteChanged
        /// An attached property to the combobox event used on the dependency property system.
        /// </summary>
        /// <param name="dependencyObject">Attached property on combobox control</param>
        /// <param name="eventArgs">Event when change value on combobox control</param>
        private static void OnAutoCompleteChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
            // Only switching to true acts. Switching back to false leaves the combo box editable
            // with text search still on.
            if ((bool)eventArgs.NewValue)
            {
                // The value must only be set to true on a ComboBox, since the cast result is used
                // without a null check.
                ComboBox comboBox = dependencyObject as ComboBox;

                // Enables the combobox to be forced to be editable
                comboBox.SetValue(ComboBox.IsEditableProperty, true);

                // Enables the combobox to be found the item prefix
                comboBox.SetValue(ItemsControl.IsTextSearchEnabledProperty, true);
            }
        }
    }
}
