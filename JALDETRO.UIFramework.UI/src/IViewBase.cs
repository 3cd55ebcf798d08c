namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Marks a view that a view model can hold as its ViewRef.
    /// </summary>
    public interface IViewBase
    {
    }
}
