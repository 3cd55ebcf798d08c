/*
 * Declares two Grid subclasses that add no members. Each behaves exactly like
 * System.Windows.Controls.Grid and differs only in type, which WPF styles and templates can
 * target.
 */
using System.Windows;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 그리드
    /// </summary>
    public class JALDETROTable : System.Windows.Controls.Grid
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROTable() : base()
        {
        }
        #endregion
    }


    public class JALDETROTableVerticalCenter : System.Windows.Controls.Grid
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROTableVerticalCenter() : base()
        {
        }
        #endregion
    }
}
