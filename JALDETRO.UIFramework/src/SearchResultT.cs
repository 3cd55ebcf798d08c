using System.Collections.ObjectModel;

namespace JALDETRO.UIFramework
{
    /// <summary>하단 정보창의 검색 결과 항목</summary>
    public class SearchResultT
    {
    }

    public class SearchResultTCollection : ObservableCollection<SearchResultT>
    {
    }
}
