using JALDETRO.UIFramework;
using Microsoft.Practices.Composite.Presentation.Events;
using System.Windows.Input;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 搜尋文字框按鍵事件.
    /// </summary>
    public class SearchTextBoxKeyUpEvent : CompositePresentationEvent<Key>
    {
    }
}
