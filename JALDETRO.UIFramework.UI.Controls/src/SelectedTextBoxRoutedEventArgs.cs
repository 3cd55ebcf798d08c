using System;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Argument của Event Handle TextBox chọn một dòng dữ liệu trực tiếp.
    /// </summary>
    public class SelectedTextBoxRoutedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// The row is fixed at construction and exposed read-only, so handlers cannot replace it;
        /// it may be null.
        /// </summary>
        private object itemData;

        /// <summary>
        /// Một dòng dữ liệu được chọn
        /// </summary>
        public object ItemData
        {
            get { return this.itemData; }
        }

        /// <summary>
        /// Khởi dựng
        /// </summary>
        public SelectedTextBoxRoutedEventArgs(object itemData)
        {
            // With no routed event set here, the caller must assign RoutedEvent before RaiseEvent
            // or WPF throws.
            this.itemData = itemData;
        }             

        /// <summary>
        /// Khởi dựng
        /// </summary>
        public SelectedTextBoxRoutedEventArgs(object itemData, RoutedEvent routedEvent)
            : base(routedEvent)
        {
            this.itemData = itemData;
        }

        /// <summary>
        /// Khởi dựng
        /// </summary>
        public SelectedTextBoxRoutedEventArgs(object itemData, RoutedEvent routedEvent, Object source)
            : base(routedEvent, source)
        {
            // Source given here overrides the default, which would otherwise be the element that
            // raises the event.
            this.itemData = itemData;
        }
    }
}
