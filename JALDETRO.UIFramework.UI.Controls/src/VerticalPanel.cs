using System.Windows;
using System.Windows.Controls;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 세로 스택 패널
    /// </summary>
    public class JALDETROVerticalPanel : PaddingStackPanel
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROVerticalPanel() : base()
        {
        }
        #endregion
    }
    /// <summary>
    /// Marker subclass of PaddingStackPanel with no members of its own; its type gives styles a
    /// distinct target for vertical panels used in list areas.
    /// </summary>
    public class JALDETROVerticalPanelListArea : PaddingStackPanel
    {
        /// <summary>
        /// Calls the PaddingStackPanel constructor only; any padding behaviour comes from the base
        /// class.
        /// </summary>
        public JALDETROVerticalPanelListArea() : base()
        {
        }
    }

    /// <summary>
    /// 세로 스택 패널
    /// </summary>
    public class JALDETROVerticalPanelInJALDETROTable : PaddingStackPanel
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROVerticalPanelInJALDETROTable() : base()
        {
        }
        #endregion
    }
}
