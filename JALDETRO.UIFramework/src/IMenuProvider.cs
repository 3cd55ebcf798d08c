namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 메뉴제공자 인터페이스
    /// </summary>
    public interface IMenuProvider
    {
        /// <summary>
        /// 대분류별 메뉴 정보를 가져 온다.
        /// </summary>
        /// <returns>대분류 메뉴객체 컬랙션</returns>
        CategoryMenuT GetMenu();
    }
}
