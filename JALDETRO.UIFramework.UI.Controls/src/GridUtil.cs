using System.Windows;
using System.Windows.Media;

namespace JALDETRO.UIFramework.UI.Controls
{
    public static class GridUtil
    {
        /// <summary>
        /// The nearest visual ancestor of the given type, or null.
        /// </summary>
        public static T FindVisualParent<T>(DependencyObject obj) where T : DependencyObject
        {
            DependencyObject parent = obj is Visual ? VisualTreeHelper.GetParent(obj) : null;
            while (parent != null)
            {
                T found = parent as T;
                if (found != null)
                    return found;
                parent = VisualTreeHelper.GetParent(parent);
            }
            return null;
        }
    }
}
