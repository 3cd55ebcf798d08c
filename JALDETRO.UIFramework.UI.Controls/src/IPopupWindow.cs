namespace JALDETRO.UIFramework.Multiprocess
{
    /// <summary>
    /// A popup window that hosts a program of its own; buttons inside it report its view key and
    /// program name instead of the hosting tab's.
    /// </summary>
    public interface IPopupWindow
    {
        string GetViewKey();

        string GetProgramName();
    }
}
