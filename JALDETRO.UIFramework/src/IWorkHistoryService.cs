using System.ComponentModel;
using System.Windows;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 업무이력 서비스
    /// </summary>
    public interface IWorkHistoryService
    {
        /// <summary>
        /// The history entries are held as a menu collection, so they bind with the same templates
        /// as menus.
        /// </summary>
        MenuTCollection Stacks { get; }

        /// <summary>
        /// 업무이력 추가
        /// </summary>
        /// <param name="viewKey">업무이력에 추가할 뷰 키</param>
        void AddHistoryEntry(string viewKey);

        /// <summary>
        /// 업무이력 삭제
        /// </summary>
        /// <param name="menuItem">업무이력에서 삭제할 메뉴 항목</param>
        void DeleteHistoryEntry(MenuItemT menuItem);

        /// <summary>
        /// 업무이력 전체 삭제
        /// </summary>
        void ClearAllHistory();

        /// <summary>
        /// 현재 뷰 키
        /// </summary>
        string CurrentViewKey { get; set; }
    }

    public enum WorkType
    {
        /// <summary>
        /// The Description text is presumably what a wait dialog shows for each work type; changing
        /// it changes user-visible wording.
        /// </summary>
        [DescriptionAttribute("Processing")]
        Common,
        [DescriptionAttribute("Searching")]
        Search,
        [DescriptionAttribute("Inserting")]
        Insert,
        [DescriptionAttribute("Updating")]
        Update,
        [DescriptionAttribute("Deleting")]
        Delete,
        [DescriptionAttribute("Submitting")]
        Submit
    }

}
