namespace JALDETRO.UIFramework.UI
{
    using System.Windows;
    using System.Windows.Controls;
    using Infragistics.Windows.DockManager;

    /// <summary>
    /// A contol used to Lock the tab.
    /// </summary>
    public class TabLocker : DependencyObject
    {
        /// <summary>
        /// Provides static methods to register for data binding, to subscribe to notifications, and to access information about dependency properties
        /// </summary>
        public static readonly DependencyProperty TabLockerProperty =
                   DependencyProperty.RegisterAttached("IsFrozen", typeof(bool), typeof(TabLocker),
            new UIPropertyMetadata(false, OnDocFrozenChanged));

        /// <summary>
        /// Represents Dependency Property
        /// </summary>
        public static readonly DependencyProperty IsHomeTabProperty = DependencyProperty.Register("IsHomeTab", typeof(bool), typeof(TabLocker), new UIPropertyMetadata(false));

        /// <summary>
        /// Get the FrozenState of the dock
        /// </summary>
        /// <param name="obj">Attached Property for DependencyObject</param>
        /// <returns>Gets the Frozen State</returns>
        public static bool GetIsFrozen(DependencyObject obj)
        {
            // Registered as attached under the name IsFrozen. An object that was never set returns
            // false.
            return (bool)obj.GetValue(TabLockerProperty);
        }

        /// <summary>
        /// Set the FrozenState of the dock
        /// </summary>
        /// <param name="obj">Attached Property for DependencyObject</param>
        /// <param name="value">Set the FrozenState</param>
        public static void SetIsFrozen(DependencyObject obj, bool value)
        {
            // OnDocFrozenChanged runs only when the stored value on that object actually changes.
            obj.SetValue(TabLockerProperty, value);
        }

        /// <summary>OnDocFrozenChanged
        /// Provides data for the various change events that a property system implements.
        /// </summary>
        /// <param name="dependencyObject">Attached property on DependencyObject</param>
        /// <param name="eventArgs">Contains information about a DependencyProperty value change event</param>
        private static void OnDocFrozenChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
        }

        /// <summary>
        /// Get the HomeTabState of the dock
        /// </summary>
        /// <param name="obj">Attached Property for DependencyObject</param>
        /// <returns>Gets or sets the HomeTabState</returns>
        public static bool GetIsHomeTab(DependencyObject obj)
        {
            // IsHomeTab is registered with Register rather than RegisterAttached, yet these
            // accessors store it on any DependencyObject through GetValue and SetValue. An unset
            // object returns false.
            return (bool)obj.GetValue(IsHomeTabProperty);
        }

        /// <summary>
        /// Set the HomeTabState of the dock
        /// </summary>
        /// <param name="obj">Attached Property for DependencyObject</param>
        /// <param name="value">Sets the HomeTab State</param>
        public static void SetIsHomeTab(DependencyObject obj, bool value)
        {
            // The value belongs to obj, not to a TabLocker instance.
            obj.SetValue(IsHomeTabProperty, value);
        }
    }
}
