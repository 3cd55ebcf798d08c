namespace DraraLio
{
    /// <summary>
    /// A hosted control that releases its data when the dialog hosting it closes.
    /// </summary>
    public interface IBaseDispose
    {
        void BaseDispose();
    }
}
