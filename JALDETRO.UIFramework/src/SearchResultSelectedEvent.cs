using Microsoft.Practices.Composite.Presentation.Events;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 搜尋被選中了.
    /// </summary>
    public class SearchResultSelectedEvent : CompositePresentationEvent<SearchResultT>
    {
    }
}
