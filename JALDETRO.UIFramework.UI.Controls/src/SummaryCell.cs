using System.Windows;
using System.Windows.Controls;


namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 합계셀 타이틀 영역
    /// </summary>
    [System.Windows.Markup.ContentProperty("Text")]
    public class JALDETROSummaryCellTitle : JALDETROBorder
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROSummaryCellTitle()
        {
        }
        #endregion
    }

    /// <summary>
    /// 합계셀 타이틀 FLOW용 영역
    /// </summary>
    public class JALDETROSummaryCellTitleFlow : JALDETROBorder
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROSummaryCellTitleFlow()
        {
        }
        #endregion
    }

    /// <summary>
    /// Left-aligned summary cell text by its name; any alignment is left to styles, since the class
    /// sets none.
    /// </summary>
    public class JALDETROSummaryCellText : System.Windows.Controls.TextBlock
    {
        public JALDETROSummaryCellText()
        {
        }
    }

    /// <summary>
    /// Right-aligned companion to JALDETROSummaryCellText; it too relies on styles, since the class
    /// has no code.
    /// </summary>
    public class JALDETROSummaryCellTextRight : System.Windows.Controls.TextBlock
    {
        public JALDETROSummaryCellTextRight()
        {
        }
    }
   
}
