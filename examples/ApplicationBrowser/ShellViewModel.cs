using JALDETRO.UIFramework.UI;

namespace JALDETRO.ApplicationBrowser
{
    /// <summary>
    /// View model of the shell (the bootstrapper's type argument); the shell binds nothing yet.
    /// </summary>
    public class ShellViewModel : ViewModelBase
    {
    }
}
