namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Shell side of the task host's zoom: receives the zoom percentage when no main-process proxy
    /// exists.
    /// </summary>
    public interface IShellExtension
    {
        void SetChangedScale(int scalePercentage);
    }
}
