using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace JALDETRO.UIFramework.UI.Controls
{
    public static class WpfTreeHelper
    {
        /// <summary>
        /// The nearest visual ancestor of the given type, or null.
        /// </summary>
        public static T FindParentInVisualTreeNode<T>(DependencyObject obj) where T : DependencyObject
        {
            return FindParentInVisualTreeNode<T>(obj, int.MaxValue);
        }

        /// <summary>
        /// The nearest visual ancestor of the given type at most depth levels up, or null.
        /// </summary>
        public static T FindParentInVisualTreeNode<T>(DependencyObject obj, int depth) where T : DependencyObject
        {
            DependencyObject current = obj;
            for (int level = 0; level < depth && current is Visual; level++)
            {
                current = VisualTreeHelper.GetParent(current);
                T found = current as T;
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// All visual descendants of the given type, in tree order.
        /// </summary>
        public static List<T> SelectObjects<T>(DependencyObject obj) where T : DependencyObject
        {
            List<T> result = new List<T>();
            Collect(obj, result);
            return result;
        }

        private static void Collect<T>(DependencyObject parent, List<T> result) where T : DependencyObject
        {
            if (!(parent is Visual))
                return;
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T found = child as T;
                if (found != null)
                    result.Add(found);
                Collect(child, result);
            }
        }
    }
}
