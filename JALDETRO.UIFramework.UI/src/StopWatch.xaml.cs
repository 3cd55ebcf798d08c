using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Media.Animation;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// StopWatch.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class StopWatch : PopupView
    {
        /// <summary>
        /// Empty popup. Its time is read through StopWatchViewModel.SessionRemainTime.
        /// </summary>
        public StopWatch()
        {
            InitializeComponent();
        }
    }
}
