using Dx.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// The base of the JALDETRO split buttons (action, down, up, print, search, browser bar).
    /// Each one supplies its item containers and picks its style when Mode changes.
    /// </summary>
    public class JALDETROPoupButtonBase : PopupButton
    {
    }
}
