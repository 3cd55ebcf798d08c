/*
 * Code-behind for the detailed error-report popup: the constructor only loads the XAML layout, and
 * the cancel button's click handler performs no action of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// ApplicationErrorReportDetail.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ApplicationErrorReportDetail : PopupView
    {
        public ApplicationErrorReportDetail()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
        }

    }
}
