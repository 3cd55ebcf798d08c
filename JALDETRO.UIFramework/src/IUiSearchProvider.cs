using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Search Data Provider 인터페이스
    /// <para>하단 정보창의 Search Result 항목에 노출될 데이터를 제공하는 메소드를 정의 한다.</para>
    /// </summary>
    public interface IUiSearchProvider
    {
        /// <summary>
        /// Search 결과를 가져 온다.
        /// </summary>
        /// <returns>검색 결과 컬렉션</returns>
        ObservableCollection<MenuItemT> GetSearchResult(IEnumerable<MenuItemT> menus, string searchKeyWord);
    }
}
