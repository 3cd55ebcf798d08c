/*
 * Code-behind for the alert popup: it loads its XAML content and closes the hosting window when
 * the close button is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using JALDETRO.UIFramework.FxExtension;
using Infragistics.Windows.Themes;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// AlertPanel.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class AlertPanel : PopupView
    {
        public AlertPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Expects Parent to be a WindowBase.
        /// </summary>
        private void btnAlertClose_Click(object sender, RoutedEventArgs e)
        {
            (this.Parent as WindowBase).Close();
        }
    }
}
