/*
 * Split button that wires and registers JALDETROButtonSearchSplitItem containers for its drop-down
 * and chooses its style from Mode.
 */
using System.Windows;
using System.Windows.Controls;
using Dx.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETROButtonSearchSplit : JALDETROPoupButtonBase
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            var item = new JALDETROButtonSearchSplitItem();
            item.SetContainer(this);
            this.RegisterItemContainer(item);
            return item;
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // Items that already are JALDETROButtonSearchSplitItem are wired like generated ones
            // and used directly; others get a container from GetContainerForItemOverride.
            if (item is JALDETROButtonSearchSplitItem)
            {
                var searchItem = item as JALDETROButtonSearchSplitItem;
                searchItem.SetContainer(this);
                this.RegisterItemContainer(searchItem);

                return true;
            }

            return false;
        }

        protected override void ModePropertyChanged()
        {
            // Browser mode keeps an explicitly set Style; every other mode replaces it with the Sp
            // resource, and FindResource throws when the key is missing.
            if (Mode == ControlModes.Browser)
            {
                if (this.Style == null)
                {
                    Style = this.FindResource(typeof(JALDETROButtonSearchSplit)) as Style;
                }
            }
            else
            {
                Style = this.FindResource("JALDETROButtonSearchSplitSp") as Style;
            }
        }
    }
}
