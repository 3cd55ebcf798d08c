using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Controls;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 상품검색 컨트롤의 최상위 인터페이스 입니다.
    /// 이 인터페이스가 구현해야 하는 속성이나 메서드가 정의되어 있습니다.
    /// </summary>
    public interface ICodeSearchService
    {
        /// <summary>
        /// Single-argument searches; the account services implement them with the F6_4_2 format.
        /// </summary>
        IEnumerable SearchByCode(string code);
        IEnumerable SearchByName(string name);
    }

    /// <summary>
    /// 상품검색 컨트롤의 Code와 Name 구분자를 갖는 인터페이스 입니다.
    /// SearchByCode, SearchByName 이 각각 구현 되어야 하는 메서드 입니다.
    /// </summary>
    public interface ICodeSearchServiceEx : ICodeSearchService 
    {
        /// <summary>
        /// Both methods may return null or an empty list when there is nothing to search, so
        /// callers must handle both.
        /// </summary>
        IEnumerable SearchByCode(string code, AccountFormat format);
        IEnumerable SearchByName(string name, AccountFormat format);
    }

    /// <summary>
    /// 해외주식검색 컨트롤의 Code, Name, Ticker 구분자를 갖는 인터페이스 입니다.
    /// SearchByCode, SearchByName, SearchByTicker 이 각각 구현 되어야 하는 메서드 입니다.
    /// </summary>
    public interface IIntlCodeSearchService
    {
        IEnumerable SearchByCode(string code);
        IEnumerable SearchByName(string name);
        IEnumerable SearchByTicker(string ticker);
    }

    /// <summary>
    /// 상세 포커스 영역 입니다.
    /// </summary>
    internal enum InnerFocusControls
    {
        Code,
        Name,
        Button,
        None
    }

   

    /// <summary>
    /// 검색 기능에 필요한 정보를 갖는 구조체 입니다.
    /// </summary>
    internal struct SearchParam
    {
        internal SearchType type;
        internal String keyword;
    }
}
