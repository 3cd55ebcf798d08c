namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Marks the shell of the sample browser.
    /// </summary>
    public interface ISampleBrowserShell
    {
    }
}
