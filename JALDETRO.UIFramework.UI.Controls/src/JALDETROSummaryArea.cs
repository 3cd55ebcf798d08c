using System.Windows;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 합계영역
    /// </summary>
    public class JALDETROSummaryArea: JALDETROBorder
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROSummaryArea()
        {
        }
        #endregion
    }
}
