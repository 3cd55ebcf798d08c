/*
 * Popup item container for JALDETROButtonActionSplit that logs selection through
 * PopupButtonItemBase.
 */
namespace JALDETRO.UIFramework.UI.Controls
{
    using System.Windows.Controls;

    public class JALDETROButtonActionSplitItem : PopupButtonItemBase
    {

    }
}
