using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// ApplicationErrorReport.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ApplicationErrorReport : PopupView
    {
        /// <summary>
        /// Popup view for the error report; its layout and triggers come from the XAML.
        /// </summary>
        public ApplicationErrorReport()
        {
            this.InitializeComponent();
        }
    }
}
