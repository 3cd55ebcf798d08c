namespace Dx.Controls
{
    /// <summary>
    /// The modes a PopupButton is compared with, as named by the browser-bar buttons.
    /// </summary>
    public static class ControlModes
    {
        public const PopupButton.PopupButtonMode Browser = PopupButton.PopupButtonMode.Browser;
    }
}
