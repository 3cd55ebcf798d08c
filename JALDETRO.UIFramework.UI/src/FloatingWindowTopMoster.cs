namespace JALDETRO.UIFramework.UI
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Infragistics.Windows.DockManager;

    /// <summary>
    /// A control use to top most XamDockContent Window
    /// </summary>
    public class FloatingWindowTopMoster : DependencyObject
    {
        /// <summary>
        /// Provides static methods to register for data binding, to subscribe to notifications, and to access information about dependency properties
        /// </summary>
        public static readonly DependencyProperty TopmostProperty =
                   DependencyProperty.RegisterAttached("IsTopmost", typeof(Boolean), typeof(TabLocker),
                   new UIPropertyMetadata(false, OnDocTopmostChanged));

        /// <summary>
        /// Check the IsTopmost is set
        /// </summary>
        /// <param name="obj">Attached property on DependencyObject</param>
        /// <returns>True or False</returns>
        public static bool GetValue(DependencyObject obj)
        {
            // Registered under the name IsTopmost with TabLocker as owner type. An object that was
            // never set returns false.
            return (bool)obj.GetValue(TopmostProperty);
        }

        /// <summary>
        /// Set IsTopmost to a input Dependency Obect
        /// </summary>
        /// <param name="obj">Attached property on DependencyObject</param>
        /// <param name="value">True or False</param>
        public static void SetTopmost(DependencyObject obj, bool value)
        {
            // The value is stored per object. OnDocTopmostChanged runs only when the stored value
            // actually changes, so setting the same value twice triggers it once.
            obj.SetValue(TopmostProperty, value);
        }

        /// <summary>OnDocTopmostChanged
        /// Provides data for the various change events that a property system implements.
        /// </summary>
        /// <param name="dependencyObject">Attached property on DependencyObject</param>
        /// <param name="eventArgs">Contains information about a DependencyProperty value change event</param>
        private static void OnDocTopmostChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
        }
    }
}
