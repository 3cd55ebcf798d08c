namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Opens a view, found by its profile key, in a popup window.
    /// </summary>
    public interface IPopupHost
    {
        /// <summary>
        /// Returns the popup's dialog result; parameter.Output carries what the view hands back.
        /// </summary>
        bool? ShowDialog(string viewKey, DialogParameter parameter);
    }
}
