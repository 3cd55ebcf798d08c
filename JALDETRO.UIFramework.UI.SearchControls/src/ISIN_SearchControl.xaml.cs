using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS;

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

        /// <summary>Rows of the last search, shown by PopulateList.</summary>
        private IEnumerable searchResults;

        /// <summary>Typing pauses long enough: the search runs for the last keyword.</summary>
        private void OnSeachEventDelayTimerTick(object o, System.EventArgs e)
        {
            searchEventDelayTimer.Stop();
            DoSearch();
        }

        void JALDETROButtonInlineImageMagnifier_Click(object sender, RoutedEventArgs e)
        {
            ShowDetailSearch();
        }

        public void ShowDetailSearch()
        {

        }

        private void txtISIN_Name_TextChanged(object sender, TextChangedEventArgs e)
        {
            TrySearch(txtISIN_Name.Text, SearchType.ByName);
        }


        /// <summary>
        /// Keeps the keyword and (re)starts the delay timer, so that a search runs once typing
        /// pauses; text put in by a selection (_isSearching false) searches nothing.
        /// </summary>
        private void TrySearch(string keyword, SearchType searchType)
        {
            if (!_isSearching)
            {
                return;
            }
            Keyword = keyword;
            CurrentSearchType = searchType;
            if (searchEventDelayTimer == null)
            {
                searchEventDelayTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(500) };
                searchEventDelayTimer.Tick += OnSeachEventDelayTimerTick;
            }
            searchEventDelayTimer.Stop();
            searchEventDelayTimer.Start();
        }

        private void DoSearch()
        {
            DoSearch(Keyword, CurrentSearchType);
        }

        /// <summary>Shows the rows under the boxes (ISINs for a code search, names for a name search).</summary>
        private void PopulateList()
        {
            lstSearchResult.DisplayMemberPath = CurrentSearchType == SearchType.ByNo ? "isin" : "korSecnNm";
            lstSearchResult.ItemsSource = searchResults;
            SearchResultPopup.IsOpen = lstSearchResult.HasItems;
        }

        /// <summary>
        /// Looks the keyword up as an ISIN or a security name (ISINSearchService) and lists the rows.
        /// A service error is shown, as CommonSearchControl does.
        /// </summary>
        private void DoSearch(string keyword, SearchType searchType)
        {
            if (string.IsNullOrEmpty(keyword))
            {
                SearchResultPopup.IsOpen = false;
                return;
            }
            CurrentSearchType = searchType;
            ICodeSearchService service = new ISINSearchService();
            try
            {
                searchResults = searchType == SearchType.ByNo ? service.SearchByCode(keyword) : service.SearchByName(keyword);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message.Length > 100 ? "ERROR: " + ex.Message.Substring(0, 80) + "..." : "ERROR: " + ex.Message);
                return;
            }
            PopulateList();
        }


        /// <summary>
        /// 채권코드검색텍스트박스의 PreviewKeyDown 이벤트를 처리하는 핸들러입니다.
        /// </summary>
        /// <param name="sender">이벤트가 발생한 개체입니다.</param>
        /// <param name="e">이벤트에 대한 데이터를 포함하고 있습니다.</param>
        private void txtISIN_No_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter searches at once.
            if (e.Key == Key.Return)
            {
                if (searchEventDelayTimer != null)
                {
                    searchEventDelayTimer.Stop();
                }
                DoSearch(txtISIN_No.Text, SearchType.ByNo);
            }
        }

        /// <summary>A chosen row fills both boxes (without searching again) and closes the list.</summary>
        private void lstSearchResult_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SecnInfoListsVO item = lstSearchResult.SelectedItem as SecnInfoListsVO;
            if (item == null)
            {
                return;
            }
            _isSearching = false;
            ISIN_No = item.isin;
            ISIN_Name = item.korSecnNm;
            _isSearching = true;
            SearchResultPopup.IsOpen = false;
        }

        private void txtISIN_No_TextChanged(object sender, TextChangedEventArgs e)
        {
            TrySearch(txtISIN_No.Text, SearchType.ByNo);
        }

    }
}
