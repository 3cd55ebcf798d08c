using System;
using System.Windows;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls
{
    public static class MouseButtonHelper
    {
        private static object lastSender;
        private static int lastTimestamp;
        private static Point lastPosition;

        /// <summary>
        /// True when this button event is the second one of a double click on the same element:
        /// within the system double-click time and distance of the previous one.
        /// </summary>
        public static bool IsDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Point position = e.GetPosition(sender as IInputElement);
            bool isDoubleClick = sender == lastSender
                && unchecked(e.Timestamp - lastTimestamp) <= System.Windows.Forms.SystemInformation.DoubleClickTime
                && Math.Abs(position.X - lastPosition.X) <= SystemParameters.MinimumHorizontalDragDistance
                && Math.Abs(position.Y - lastPosition.Y) <= SystemParameters.MinimumVerticalDragDistance;

            // A detected double click starts over, so a third click counts as a new first one.
            lastSender = isDoubleClick ? null : sender;
            lastTimestamp = e.Timestamp;
            lastPosition = position;
            return isDoubleClick;
        }
    }
}
