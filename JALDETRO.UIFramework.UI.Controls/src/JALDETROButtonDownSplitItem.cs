/*
 * Popup item container for JALDETROButtonDownSplit that logs selection through
 * PopupButtonItemBase.
 */
namespace JALDETRO.UIFramework.UI.Controls
{
    using System.Windows.Controls;

    public class JALDETROButtonDownSplitItem : PopupButtonItemBase
    {

    }
}
