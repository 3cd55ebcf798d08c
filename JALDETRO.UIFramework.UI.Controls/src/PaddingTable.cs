using System.Windows;
using System.Windows.Controls;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 셀과 셀사이에 여백이 있는 그리드
    /// </summary>
    public class JALDETROTableInSearchTable : PaddingGrid
    {
        /// <summary>
        /// Adds nothing to PaddingGrid; the distinct type only lets styles tell a table nested in a
        /// search table apart from the others.
        /// </summary>
        public JALDETROTableInSearchTable() : base()
        {
        }
    }
    /// <summary>
    /// General-purpose PaddingGrid with cell padding, borders and cell backgrounds, all inherited
    /// from the base class.
    /// </summary>
    public class JALDETROPaddingTable : PaddingGrid
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROPaddingTable() : base()
        {
        }
        #endregion
    }
}
