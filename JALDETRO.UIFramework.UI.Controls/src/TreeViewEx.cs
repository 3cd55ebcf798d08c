using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// A tree view whose items are TreeViewItemEx (e.g. for an EditableTextBlock to return focus
    /// to its item).
    /// </summary>
    public class TreeViewEx : TreeView
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new TreeViewItemEx();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is TreeViewItemEx;
        }

        public class TreeViewItemEx : TreeViewItem
        {
            protected override DependencyObject GetContainerForItemOverride()
            {
                return new TreeViewItemEx();
            }

            protected override bool IsItemItsOwnContainerOverride(object item)
            {
                return item is TreeViewItemEx;
            }
        }
    }
}
