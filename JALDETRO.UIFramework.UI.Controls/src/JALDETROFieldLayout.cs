using System.Windows;
using Infragistics.Windows.DataPresenter;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Attached settings of a grid FieldLayout: a check-box column and a row-number column that
    /// JALDETRODataGrid inserts when the layout initializes.
    /// </summary>
    public static class JALDETROFieldLayout
    {
        public static readonly DependencyProperty HasCheckBoxProperty =
            DependencyProperty.RegisterAttached("HasCheckBox", typeof(HasCheckBoxOption), typeof(JALDETROFieldLayout), new PropertyMetadata(HasCheckBoxOption.None));

        public static readonly DependencyProperty HasRowIndexProperty =
            DependencyProperty.RegisterAttached("HasRowIndex", typeof(bool), typeof(JALDETROFieldLayout), new PropertyMetadata(false));

        public static HasCheckBoxOption GetHasCheckBox(FieldLayout layout)
        {
            return (HasCheckBoxOption)layout.GetValue(HasCheckBoxProperty);
        }

        public static void SetHasCheckBox(FieldLayout layout, HasCheckBoxOption value)
        {
            layout.SetValue(HasCheckBoxProperty, value);
        }

        public static bool GetHasRowIndex(FieldLayout layout)
        {
            return (bool)layout.GetValue(HasRowIndexProperty);
        }

        public static void SetHasRowIndex(FieldLayout layout, bool value)
        {
            layout.SetValue(HasRowIndexProperty, value);
        }
    }
}
