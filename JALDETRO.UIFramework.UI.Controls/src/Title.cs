using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 첫번째 계층의 타이틀
    /// </summary>
    public class JALDETROTitleDepth1 : TextBox
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROTitleDepth1()
        {
        }
        #endregion
    }

    /// <summary>
    /// 두번째 계층의 타이틀
    /// </summary>
    public class JALDETROTitleDepth2 : TextBox
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROTitleDepth2()
        {
        }
        #endregion
    }

    /// <summary>
    /// 세번째 계층의 타이틀
    /// </summary>
    public class JALDETROTitleDepth3 : TextBox
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROTitleDepth3()
        {
        }
        #endregion
    }

    /// <summary>
    /// TextBlock subclass for description text; it exists only so a style can target it.
    /// </summary>
    public class JALDETROTextDescription : System.Windows.Controls.TextBlock
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROTextDescription()
        {
        }
        #endregion
    }

    /// <summary>
    /// Border that wraps a popup title; it has no behaviour of its own, so its look comes from
    /// styles alone.
    /// </summary>
    public class JALDETROPopupTitleArea : System.Windows.Controls.Border
    {
        /// <summary>
        /// Empty constructor; the base Border defaults apply unchanged.
        /// </summary>
        public JALDETROPopupTitleArea()
        {
        }
    }

    /// <summary>
    /// TextBlock for popup titles, kept as a separate type so styles can target it.
    /// </summary>
    public class JALDETROPopupTitle : System.Windows.Controls.TextBlock
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROPopupTitle()
        {
        }
        #endregion
    }
}
