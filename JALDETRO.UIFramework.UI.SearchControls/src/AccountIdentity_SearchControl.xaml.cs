/*
 * Defines two EventArgs types that carry a search keyword with its SearchKeywordType, with
 * SearchEventArgs adding an untyped result sequence. It also defines a control whose magnifier
 * button opens the account-identification detail popup. The click calls ShowDetailSearch, which
 * fills a DialogParameter and passes it, with a string view key, to the main window's popup host;
 * the dialog's result is not read back.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Threading;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls.CMCS.AcInqiWS;
namespace JALDETRO.UIFramework.UI.Controls
{
    public class DetailSearchInputParameter : System.EventArgs
    {
        public SearchKeywordType KeywordType
        {
            set;
            get;
        }

        public string Keyword
        {
            set;
            get;
        }
    }


    public class SearchEventArgs : System.EventArgs
    {
        public string Keyword
        {
            set;
            get;
        }

        public System.Collections.IEnumerable Results
        {
            set;
            get;
        }

        public SearchKeywordType SearchKeywordType
        {
            
            set; get;
        }

        /// <summary>
        /// Results is not set here and stays null until whoever raises the event assigns it.
        /// </summary>
        public SearchEventArgs(SearchKeywordType searchKeywordType, string keyword)
        {
            this.SearchKeywordType = searchKeywordType;
            this.Keyword = keyword;
        }
    }

    public partial class AccountIdentity_SearchControl : UserControl
    {
        public AccountIdentity_SearchControl()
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

            // If the main window is not an IShell, the click opens nothing.
            if (shell != null)
            { 
                DialogParameter dp = new DialogParameter();

                // With OK hidden, only the cancel button, titled with the close text, remains.
                dp.HideOKButton = true;
                dp.Header = "계좌식별조회";
                dp.CancelButtonTitle = "닫기"; // "닫기"
                dp.Standardization = "Standard";

                (shell as IPopupHost).ShowDialog("KSDUIFrameworkUIControlsAccountIdentity_SearchControl_Dialog", dp);
            }
        }
    }
}
