using System.Windows;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 하단 스택 패널
    /// </summary>
    public class JALDETROBottomPanel : PaddingStackPanel
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROBottomPanel() : base()
        {
        }
    }
}
