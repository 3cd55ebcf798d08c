using System.Windows;
using System.Windows.Controls;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 탭 영역과 분리하기 위해 만들어진 클래스
    /// </summary>
    public class JALDETROTabArea : System.Windows.Controls.Border
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROTabArea()
        {
        }
        #endregion
    }

    /// <summary>
    /// 탭 관련 콘트롤
    /// </summary>
    public class JALDETROTab : System.Windows.Controls.TabControl
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROTab()
        {
        }
        #endregion
    }

    /// <summary>
    /// 탭 관련 콘트롤
    /// </summary>
    public class JALDETROTabItem : System.Windows.Controls.TabItem
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROTabItem()
        {
        }
        #endregion
    }
}
