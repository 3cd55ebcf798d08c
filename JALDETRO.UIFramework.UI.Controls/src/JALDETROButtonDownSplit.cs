using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Dx.Controls;
using System.Windows.Media.Animation;


namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// This is the down-variant split button. Its containers are JALDETROButtonDownSplitItem
    /// instances bound to this owner.
    /// </summary>
    public class JALDETROButtonDownSplit : JALDETROPoupButtonBase
    {

        protected override DependencyObject GetContainerForItemOverride()
        {
            JALDETROButtonDownSplitItem item = new JALDETROButtonDownSplitItem();
            item.SetContainer(this);
            RegisterItemContainer(item);

            return item;
        }


        /// <summary>
        /// Only JALDETROButtonDownSplitItem instances are used as their own containers. Any other
        /// item gets a generated container.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            if (item is JALDETROButtonDownSplitItem)
            {
                JALDETROButtonDownSplitItem actionSplitItem = item as JALDETROButtonDownSplitItem;
                actionSplitItem.SetContainer(this);
                RegisterItemContainer(actionSplitItem);
                return true;
            }
            return false;
        }

        protected override void ModePropertyChanged()
        {
            // The type-keyed style is applied only in Action mode and only when no style is
            // already set.
            if (this.Mode == Dx.Controls.PopupButton.PopupButtonMode.Action && this.Style == null)
            {
                this.Style = this.FindResource(typeof(JALDETRO.UIFramework.UI.Controls.JALDETROButtonDownSplit)) as Style;
            }
        }


    }
}
