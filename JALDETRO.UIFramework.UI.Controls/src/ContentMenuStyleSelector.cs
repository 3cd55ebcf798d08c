/*
 * Picks context-menu container styles by resource key. Each of the three selectors returns a
 * separator style when the container is a Separator and an item style otherwise. The first two
 * differ only in the item key, checkable or not, and the third uses its own scale keys for both.
 * Lookups go through TryFindResource on the container, so they search from the container upward
 * and give null when a key is not found, leaving the container's default style.
 */
using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls {
    public class ContentMenuStyleSelectorCheckable : StyleSelector {
        public override Style SelectStyle(object item, DependencyObject container) {
            if(container is Separator) {
                return (container as FrameworkElement).TryFindResource("BrowserContextSeperator") as Style;
            }
            return (container as FrameworkElement).TryFindResource("BrowserContextMenuItemCheckable") as Style; 
        }
    }

    public class ContentMenuStyleSelectorNotCheckable : StyleSelector {
        public override Style SelectStyle(object item, DependencyObject container) {
            if(container is Separator) {
                return (container as FrameworkElement).TryFindResource("BrowserContextSeperator") as Style;
            }
            return (container as FrameworkElement).TryFindResource("BrowserContextMenuItemNotCheckable") as Style;
        }
    }

	public class ContentMenuStyleSelectorCheckableScale : StyleSelector {
		public override Style SelectStyle(object item, DependencyObject container) {
			if(container is Separator) {
				return (container as FrameworkElement).TryFindResource("BrowserContextSeperatorCheckableScale") as Style;
			}
			return (container as FrameworkElement).TryFindResource("BrowserContextMenuItemCheckableScale") as Style;
		}
	}
}
