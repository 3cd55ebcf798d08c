namespace JALDETRO.UIFramework.UI
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// A selector extender class
    /// </summary>
    public class SelectorExtenders : DependencyObject
    {
        /// <summary>
        /// Provides static methods to register for data binding, to subscribe to notifications, and to access information about dependency properties
        /// </summary>
        public static readonly DependencyProperty IsAutoscrollProperty =
                   DependencyProperty.RegisterAttached("IsAutoscroll", typeof(bool), typeof(SelectorExtenders),
                   new UIPropertyMetadata(false, OnIsAutoscrollChanged));

        /// <summary>
        /// Holds the text changed handler bound to a container so that it can be unbound later.
        /// </summary>
        private static readonly DependencyProperty AutoscrollHandlerProperty =
                   DependencyProperty.RegisterAttached("AutoscrollHandler", typeof(TextChangedEventHandler), typeof(SelectorExtenders),
                   new UIPropertyMetadata(null));

        /// <summary>
        /// Indicates the container should be auto scrolled.
        /// </summary>
        /// <param name="obj">Attached property on DependencyObject</param>
        /// <returns>True or False</returns>
        public static bool GetIsAutoscroll(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsAutoscrollProperty);
        }

        /// <summary>
        /// Set the auto scroll into a container
        /// </summary>
        /// <param name="obj">Attached property on DependencyObject</param>
        /// <param name="value">True or False</param>
        public static void SetIsAutoscroll(DependencyObject obj, bool value)
        {
            obj.SetValue(IsAutoscrollProperty, value);
        }

        /// <summary>OnIsAutoscrollChanged
        /// Provides data for the various change events that a property system implements.
        /// </summary>
        /// <param name="dependencyObject">Attached property on DependencyObject</param>
        /// <param name="eventArgs">Contains information about a DependencyProperty value change event</param>
        private static void OnIsAutoscrollChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
            // The target must be a TextBox, because the handler below closes over this instance.
            TextBox textBox = dependencyObject as TextBox;
            bool b = (bool)eventArgs.NewValue;

            // Every time the text changed, scroll to the end
            TextChangedEventHandler ha = new TextChangedEventHandler((sender, e) =>
            {
                // Scroll the container caret to the end
                int n = textBox.Text.Length;
                // Starting the selection at the text length puts the caret after the last
                // character, e.g. at index 3 for "abc".
                textBox.Select(n, 1);

                // Bring the container caret into view
                System.Windows.Rect r1 = textBox.GetRectFromCharacterIndex(n, true);
                System.Windows.Rect r2 = textBox.GetRectFromCharacterIndex(n, true);
                textBox.BringIntoView(System.Windows.Rect.Union(r1, r2));

                // Foucus the container caret to the end of the container
                textBox.Focus();
            });

            // Binding text changing event handler
            if (b)
            {
                // The callback runs only when the value changes, so repeated true settings cannot
                // subscribe twice.
                textBox.TextChanged += ha;
                // The handler is kept on the TextBox itself so the false branch can remove that
                // exact delegate.
                textBox.SetValue(AutoscrollHandlerProperty, ha);
            }

            // Unbinding text changing event handler
            else
            {
                // A fresh lambda is built on every change and would not match the subscribed one,
                // so removal uses the stored instance.
                TextChangedEventHandler bound = textBox.GetValue(AutoscrollHandlerProperty) as TextChangedEventHandler;
                if (bound != null)
                {
                    textBox.TextChanged -= bound;
                    // Clearing the slot lets a later true store its new handler.
                    textBox.ClearValue(AutoscrollHandlerProperty);
                }
            }
        }
    }
}
