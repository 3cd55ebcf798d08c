namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 메뉴관리자 인터페이스
    /// </summary>
    public interface IMenuManager
    {
        /// <summary>
        /// 메뉴(키값 = 대분류 코드)
        /// </summary>
        ObservableMenuDictionary Menus { get; }

        /// <summary>
        /// 대분류 메뉴 등록
        /// </summary>
        /// <param name="key">대분류 코드</param>
        /// <param name="item">대분류 메뉴</param>
        void RegistMenu(string key, MenuT item);
    }
}
