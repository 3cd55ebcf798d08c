/*
 * Personal-customer search control whose magnifier button opens a detail popup. ShowDetailSearch
 * finds the IShell main window, fills a DialogParameter with a hidden OK button, a header, a close
 * title and "Standard" standardization, and passes it with this dialog's key to
 * IPopupHost.ShowDialog without reading a result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls.CMCS.AcInqiWS;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Personal_SearchControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Personal_SearchControl : System.Windows.Controls.UserControl
    {
        public Personal_SearchControl()
        {
            InitializeComponent();
        }

        void JALDETROButtonInlineImageMagnifier_Click(object sender, RoutedEventArgs e)
        {
            ShowDetailSearch();
        }

        private void ShowDetailSearch()
        {
            JALDETRO.UIFramework.UI.IShell shell = Application.Current.MainWindow as JALDETRO.UIFramework.UI.IShell;
            // If the main window is not an IShell, the click does nothing.
            if (shell != null)
            {
                DialogParameter dp = new DialogParameter();

                dp.HideOKButton = true;
                dp.Header = "개인고객검색";
                dp.CancelButtonTitle = "닫기"; // "닫기"
                dp.Standardization = "Standard";

                (shell as IPopupHost).ShowDialog("KSDUIFrameworkUIControlsPersonal_SearchControl_Dialog", dp);
            }
        }
    }
}
