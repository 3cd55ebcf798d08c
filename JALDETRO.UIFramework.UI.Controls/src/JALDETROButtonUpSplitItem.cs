/*
 * Popup item container for JALDETROButtonUpSplit that logs selection through PopupButtonItemBase.
 */
namespace JALDETRO.UIFramework.UI.Controls
{
    using System.Windows.Controls;

    public class JALDETROButtonUpSplitItem : PopupButtonItemBase
    {

    }
}
