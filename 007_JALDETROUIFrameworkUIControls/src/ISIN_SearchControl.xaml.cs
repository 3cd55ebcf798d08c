using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using JALDETRO.UIFramework.UI;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// ISIN_SearchControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ISIN_SearchControl : UserControl
    {
        /// <summary>
        /// Tells a lookup by ISIN code apart from a lookup by name.
        /// </summary>
        private enum SearchType
        {
            ByNo,
            ByName
        }

        /// <summary>
        /// Reads and writes the code box directly; setting it raises the box's TextChanged handler
        /// just as typing does.
        /// </summary>
        public string ISIN_No
        {
            get { return txtISIN_No.Text; }
            set { txtISIN_No.Text = value; }
        }

        /// <summary>
        /// Same for the name box; setting it raises txtISIN_Name_TextChanged.
        /// </summary>
        public string ISIN_Name
        {
            get { return txtISIN_Name.Text; }
            set { txtISIN_Name.Text = value; }
        }

        private string Keyword
        {
            get;
            set;
        }

        private SearchType CurrentSearchType
        {
            get;
            set;
        }

        private bool _isSearching = true;

        public ISIN_SearchControl()
        {
            InitializeComponent();
        }


        DispatcherTimer searchEventDelayTimer;

        private void OnSeachEventDelayTimerTick(object o, System.EventArgs e)
        {
        }

        void JALDETROButtonInlineImageMagnifier_Click(object sender, RoutedEventArgs e)
        {
        }

        public void ShowDetailSearch()
        {

        }

        private void txtISIN_Name_TextChanged(object sender, TextChangedEventArgs e)
        {
        }


        private void TrySearch(string keyword, SearchType searchType)
        {
        }

        private void DoSearch()
        {
            
        }

        private void PopulateList()
        {

        }

        private void DoSearch(string keyword, SearchType searchType)
        {
        }


        /// <summary>
        /// 채권코드검색텍스트박스의 PreviewKeyDown 이벤트를 처리하는 핸들러입니다.
        /// </summary>
        /// <param name="sender">이벤트가 발생한 개체입니다.</param>
        /// <param name="e">이벤트에 대한 데이터를 포함하고 있습니다.</param>
        private void txtISIN_No_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }

        private void lstSearchResult_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void txtISIN_No_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

    }
}
