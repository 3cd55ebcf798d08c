using System.Windows;
using System.Windows.Controls;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 조회항목이 들어가는 그리드( PaddingGrid를 상속)
    /// </summary>
    public class JALDETROSearchTable : PaddingGrid
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROSearchTable() : base()
        {
        }
        #endregion
    }
}
