namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 즐겨찾기 서비스
    /// </summary>
    public interface IFavoriteMenuService
    {
        /// <summary>
        /// 즐겨찾기 모델
        /// </summary>
        MenuTCollection FavoriteModel { get; }

        /// <summary>
        /// 즐겨찾기 저장
        /// </summary>
        /// <param name="collection">메뉴 컬렉션</param>
        /// <param name="save">저장 여부</param>
        void SaveFavorite(MenuTCollection collection, bool save);
    }
}
