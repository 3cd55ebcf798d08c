/*
 * Finds the TreeViewItem container for a data item, or the data item for a container, in nested
 * trees where each level has its own ItemContainerGenerator. Both lookups first ask the TreeView's
 * own generator, which only knows top-level items, and then descend depth-first through the
 * generated containers of each child. The search uses only containers that have already been
 * generated.
 */
using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.FxExtension
{
    public static class TreeViewExtension
    {
        /// <summary>
        /// Gets the container for the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>Returns the tree view item container, or null if not found.</returns>
        public static TreeViewItem ContainerFromItem(this TreeView treeView, object item)
        {
            TreeViewItem container = treeView.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;

            if (container != null)
            {
                return container;
            }

            return ContainerFromItem(treeView.ItemContainerGenerator, treeView.Items, item);
        }

        private static TreeViewItem ContainerFromItem(ItemContainerGenerator parentItemContainerGenerator, ItemCollection itemCollection, object item)
        {
            foreach (object childItem in itemCollection)
            {
                // If any item at this level has no generated container, the search of the whole
                // level returns null at once rather than trying the remaining siblings.
                TreeViewItem parentContainer = parentItemContainerGenerator.ContainerFromItem(childItem) as TreeViewItem;
                if (parentContainer == null)
                {
                    return null;
                }

                // Checks the direct children of this container before recursing into them; e.g.
                // for A > B > C, looking for C asks A's generator, then B's.
                TreeViewItem container = parentContainer.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;

                if (container != null)
                {
                    return container;
                }

                TreeViewItem childContainer = ContainerFromItem(parentContainer.ItemContainerGenerator, parentContainer.Items, item);

                if (childContainer != null)
                {
                    return childContainer;
                }
            }

            return null;
        }

        public static object ItemFromContainer(this TreeView treeView, TreeViewItem container)
        {
            object item = treeView.ItemContainerGenerator.ItemFromContainer(container);

            // ItemContainerGenerator.ItemFromContainer returns DependencyProperty.UnsetValue, not
            // null, when the container does not belong to that generator, so both values are
            // treated as not found.
            if (item != null && item != DependencyProperty.UnsetValue)
            {
                return item;
            }

            return ItemFromContainer(treeView.ItemContainerGenerator, treeView.Items, container);
        }

        private static object ItemFromContainer(ItemContainerGenerator parentItemContainerGenerator, ItemCollection itemCollection, TreeViewItem container)
        {
            foreach (object childItem in itemCollection)
            {
                TreeViewItem parentContainer = parentItemContainerGenerator.ContainerFromItem(childItem) as TreeViewItem;
                if (parentContainer == null)
                {
                    // Same rule as the container search: an ungenerated container for a child item
                    // stops the search of this level with null.
                    return null;
                }

                object item = parentContainer.ItemContainerGenerator.ItemFromContainer(container);

                if (item != null && item != DependencyProperty.UnsetValue)
                {
                    return item;
                }

                object childItemResult = ItemFromContainer(parentContainer.ItemContainerGenerator, parentContainer.Items, container);

                if (childItemResult != null)
                {
                    return childItemResult;
                }
            }

            return null;
        }
    }
}
