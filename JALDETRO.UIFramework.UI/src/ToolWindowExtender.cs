namespace JALDETRO.UIFramework.UI
{
    using System.Windows;

    /// <summary>
    /// This is the extender class of tool window
    /// </summary>
    public class ToolWindowExtender : DependencyObject
    {
        /// <summary>
        /// Provides static methods to register for data binding, to subscribe to notifications, and to access information about dependency properties
        /// </summary>
        public static readonly DependencyProperty IsBackgroundWorkingProperty =
                   DependencyProperty.RegisterAttached("IsBackgroundWorking", typeof(bool), typeof(ToolWindowExtender), new UIPropertyMetadata(false, OnIsBackgroundWorkingChanged));

        /// <summary>
        /// Provides static methods to register for data binding, to subscribe to notifications, and to access information about dependency properties
        /// </summary>
        public static readonly DependencyProperty NotifyWorkIsDoneProperty = DependencyProperty.RegisterAttached("NotifyWorkIsDone", typeof(bool), typeof(ToolWindowExtender), new UIPropertyMetadata(false));

        /// <summary>
        /// Check the notifyworkisdone value.
        /// </summary>
        /// <param name="obj">NotifyWorkIsDone Attached property on DependencyObject</param>
        /// <returns>True or False</returns>
        public static bool GetNotifyWorkIsDone(DependencyObject obj)
        {
            // An unset object returns false. NotifyWorkIsDone has no change callback, so setting
            // it only stores the flag.
            return (bool)obj.GetValue(NotifyWorkIsDoneProperty);
        }

        /// <summary>
        /// Setting the notifyworkisdone value.
        /// </summary>
        /// <param name="obj">NotifyWorkIsDone Attached property on DependencyObject</param>
        /// <param name="value">True or False</param>
        public static void SetNotifyWorkIsDone(DependencyObject obj, bool value)
        {
            // SetValue replaces a one-way binding on this property of obj, while a two-way binding
            // stays and receives the value.
            obj.SetValue(NotifyWorkIsDoneProperty, value);
        }

        /// <summary>
        /// Check the Background working value
        /// </summary>
        /// <param name="obj">IsBackgroundWorking Attached property on DependencyObject</param>
        /// <returns>True or False</returns>
        public static bool GetIsBackgroundWorking(DependencyObject obj)
        {
            // An unset object returns false, the registered default.
            return (bool)obj.GetValue(IsBackgroundWorkingProperty);
        }

        /// <summary>
        /// Setting the Background working value.
        /// </summary>
        /// <param name="obj">IsBackgroundWorking Attached property on DependencyObject</param>
        /// <param name="value">True or False</param>
        public static void SetIsBackgroundWorking(DependencyObject obj, bool value)
        {
            // OnIsBackgroundWorkingChanged runs only when the stored value on obj actually
            // changes, so setting false on an unset object does not invoke it.
            obj.SetValue(IsBackgroundWorkingProperty, value);
        }

        /// <summary>OnIsBackgroundWorkingChanged
        /// Provides data for the various change events that a property system implements.
        /// </summary>
        /// <param name="dependencyObject">Attached property on DependencyObject</param>
        /// <param name="eventArgs">Contains information about a DependencyProperty value change event</param>
        private static void OnIsBackgroundWorkingChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
        }
    }
}
