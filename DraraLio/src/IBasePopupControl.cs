namespace DraraLio
{
    /// <summary>
    /// A hosted panel that is told when the popup hosting it has closed.
    /// </summary>
    public interface IBasePopupControl
    {
        void PopupClosed();
    }
}
