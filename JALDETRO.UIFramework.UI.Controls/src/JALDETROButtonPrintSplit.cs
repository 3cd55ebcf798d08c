/*
 * Print split button whose only logic is item-container handling and choosing a style from Mode.
 */
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.Infrastructure;
using Dx.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// A split button whose drop-down items must be JALDETROButtonPrintSplitItem containers
    /// registered with this control.
    /// </summary>
    public class JALDETROButtonPrintSplit : JALDETROPoupButtonBase
    {
        /// <summary>
        /// New containers are wired to this control and registered before WPF receives them.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            var item = new JALDETROButtonPrintSplitItem();
            item.SetContainer(this);
            this.RegisterItemContainer(item);
            return item;
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // An item that already is a JALDETROButtonPrintSplitItem gets the same wiring and
            // serves as its own container; anything else gets a generated one.
            if (item is JALDETROButtonPrintSplitItem)
            {
                var extItem = item as JALDETROButtonPrintSplitItem;
                extItem.SetContainer(this);
                this.RegisterItemContainer(extItem);

                return true;
            }

            return false;
        }

        protected override void ModePropertyChanged()
        {
            // Browser mode keeps an explicitly set Style and only fills in the type-keyed one;
            // other modes always switch to the Sp resource.
            if (Mode == ControlModes.Browser)
            {
                if (this.Style == null)
                {
                    Style = this.FindResource(typeof(JALDETROButtonPrintSplit)) as Style;
                }
            }
            else
            {
                Style = this.FindResource("JALDETROButtonPrintSplitSp") as Style;
            }
        }
    }
}
