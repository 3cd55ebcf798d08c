using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// SessionTimer.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SessionTimer : PopupView
    {
        /// <summary>
        /// Popup whose txtSessionTime text is written directly by SessionTimerViewModel on every
        /// tick.
        /// </summary>
        public SessionTimer()
        {
            InitializeComponent();
        }
    }
}
