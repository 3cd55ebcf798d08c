using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Dx.Controls;
using System.Windows.Media.Animation;


namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// This is the up-variant split button. Its containers are JALDETROButtonUpSplitItem instances
    /// bound to this owner. It does not apply any height or margin of its own.
    /// </summary>
    public class JALDETROButtonUpSplit : JALDETROPoupButtonBase
    {                       


        protected override DependencyObject GetContainerForItemOverride()
        {
            JALDETROButtonUpSplitItem item = new JALDETROButtonUpSplitItem();
            item.SetContainer(this);
            RegisterItemContainer(item);

            return item;
        }


        /// <summary>
        /// Only JALDETROButtonUpSplitItem instances are used as their own containers. Any other
        /// item gets a generated container.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            if (item is JALDETROButtonUpSplitItem)
            {
                JALDETROButtonUpSplitItem actionSplitItem = item as JALDETROButtonUpSplitItem;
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
                this.Style = this.FindResource(typeof(JALDETRO.UIFramework.UI.Controls.JALDETROButtonUpSplit)) as Style;
            }
        }

    }
}
