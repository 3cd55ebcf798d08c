namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 메뉴 인터페이스
    /// </summary>
    public interface IMenuService
    {
        /// <summary>
        /// 최상위 메뉴
        /// </summary>
        MenuT RootMenu { get; set; }

        /// <summary>
        /// 선택된 대분류 메뉴
        /// </summary>
        MenuT SelectedLevelOneMenu { get; }

        /// <summary>
        /// 선택된 대분류 메뉴 변경
        /// </summary>
        /// <param name="menu">대분류 메뉴</param>
        void SelectLevelOneMenu(MenuT menu);

        /// <summary>
        /// 메뉴코드에 해당하는 메뉴를 가져온다.
        /// </summary>
        /// <param name="menuCode">메뉴코드</param>
        /// <returns>메뉴객체</returns>
        MenuT GetMenuByCode(string menuCode);

        /// <summary>
        /// Returns the roles allowed to open the program identified by the menu code.
        /// </summary>
        string[] GetAccessRolesOfProgram(string menuCode);

        /// <summary>
        /// The most recently selected menu.
        /// </summary>
        MenuT LastSelected { get; }
    }
}
