using System.Windows;
using System.Windows.Controls;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 가로 스택 패널
    /// </summary>
    public class JALDETROHorizontalPanel : PaddingStackPanel
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROHorizontalPanel() : base()
        {
        }
        #endregion
    }
}
