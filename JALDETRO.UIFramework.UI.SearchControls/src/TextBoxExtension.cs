/*
 * Defines an IsOverwriteMode attached property that switches a TextBox between insert and
 * overwrite typing.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class TextBoxExtension
    {
        public static readonly DependencyProperty IsOverwriteModeProperty =
            DependencyProperty.RegisterAttached("IsOverwriteMode", typeof(bool), typeof(TextBoxExtension), new UIPropertyMetadata(false, IsOverwriteModeChanged));

        public static bool GetIsOverwriteMode(DependencyObject dependencyObject)
        {
            return (bool)dependencyObject.GetValue(IsOverwriteModeProperty);
        }

        public static void SetIsOverwriteMode(DependencyObject dependencyObject, bool value)
        {
            dependencyObject.SetValue(IsOverwriteModeProperty, value);
        }

        /// <summary>
        /// Targets other than TextBox are ignored. The default value is false, so setting false on
        /// a fresh TextBox does not run this callback.
        /// </summary>
        private static void IsOverwriteModeChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
            var isOverwrite = (bool)eventArgs.NewValue;
            var textBox = dependencyObject as TextBox;
            if (textBox != null)
            {
                // Reflection reads the TextBox's non-public TextEditor and sets its non-public
                // _OvertypeMode property; if either lookup finds nothing, the following calls
                // throw.
                var textEditorProperty = typeof(TextBox).GetProperty("TextEditor", BindingFlags.NonPublic | BindingFlags.Instance);
                var textEditor = textEditorProperty.GetValue(textBox, null);
                var overtypeModeProperty = textEditor.GetType().GetProperty("_OvertypeMode", BindingFlags.NonPublic | BindingFlags.Instance);
                overtypeModeProperty.SetValue(textEditor, isOverwrite, null);
            }
        }
    }
}
