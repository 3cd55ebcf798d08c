using System.Windows.Controls;
using System.Windows;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// MainMenuList.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainMenuList : ToolView
    {
        /// <summary>
        /// Tool view whose layout comes entirely from the XAML.
        /// </summary>
        public MainMenuList()
        {
            this.InitializeComponent();
        }
    }
}
