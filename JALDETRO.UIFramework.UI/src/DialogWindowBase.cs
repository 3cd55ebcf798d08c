using System.Windows;

namespace JALDETRO.UIFramework.UI
{
  /// <summary>
  /// WindowsBase에서 Dialog Window Form 화면 clsss
  /// </summary>
  public class DialogWindowBase : WindowBase
  {
    /// <summary>
    /// Adds no behavior to WindowBase.
    /// </summary>
    public DialogWindowBase()
    {
    }
  }
}
