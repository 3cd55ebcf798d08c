using System.Windows;
using System.Windows.Controls;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 합계항목이 들어가는 그리드( PaddingGrid를 상속)
    /// </summary>
    public class JALDETROSummaryTable : PaddingGrid
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROSummaryTable()
        {
        }
        #endregion
    }

    /// <summary>
    /// PaddingGrid for summary items placed inside another table; the separate type exists for
    /// styling.
    /// </summary>
    public class JALDETROSummaryTableInTable : PaddingGrid
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROSummaryTableInTable()
        {
        }
        #endregion
    }
}
