/*
 * Item container for JALDETROButtonPrintSplit; it adds nothing to PopupButtonItemBase.
 */
using System.Windows;
using System.Windows.Controls;
using Dx.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETROButtonPrintSplitItem : PopupButtonItemBase
    {
        public JALDETROButtonPrintSplitItem()
        {
        }
    }
}
