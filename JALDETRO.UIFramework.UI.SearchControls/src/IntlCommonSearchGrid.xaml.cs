/*
 * Drop-down search panel for the IntlCommonSearchControl held in masterControl. The user picks
 * code, name or ticker mode with radio buttons, or presses an initial-letter filter button, and
 * DoSearch sends the typed text or the letter range to masterControl.CodeSearchService, stores the
 * reply in masterControl.Results and shows masterControl.ConvertToList() in lstSearchGrid.
 * Double-clicking a row passes that row's OrgVO back through masterControl.SetCodeNameValue.
 * Titles, the input mask and the last search are read from masterControl on Loaded, so
 * masterControl must be assigned before the panel loads, and losing keyboard focus outside the
 * panel makes masterControl hide it. Defining DEBUG here keeps the Debug.WriteLine traces compiled
 * in every build configuration.
 */
#define DEBUG

using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;

using System.Diagnostics;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    public partial class IntlCommonSearchGrid : UserControl
    {
        /// <summary>
        /// Owning search control, set from outside before Loaded, since Loaded and every search
        /// dereference it for titles, the service and results, and it is told to hide the panel or
        /// accept a selection.
        /// </summary>
        public IntlCommonSearchControl masterControl;
        /// <summary>
        /// Adorner layer found on Loaded, which then receives a CommonSearchAdorner around the
        /// element that raised Loaded.
        /// </summary>
        private AdornerLayer aLayer = null;
        /// <summary>
        /// Raised by IntlCommonSearchGrid_LostFocus when focus was lost through a click on the
        /// result grid's empty area; lstSearchGrid_MouseUp reads it to move focus back into the
        /// panel.
        /// </summary>
        private bool isLostFocusByDataGridEmptyArea = false;

        public IntlCommonSearchGrid()
        {
            InitializeComponent();
            // In a designer the constructor stops after building the visual tree, so no handlers
            // are attached and Loaded never reads the unset masterControl.
            if (DesignerProperties.GetIsInDesignMode(this) || ViewBaseInner.IsRunningInBlend()) return; //디자인중에는 리턴

            this.Loaded += IntlCommonSearchGrid_Loaded;
            this.LostFocus += IntlCommonSearchGrid_LostFocus;

            btnSearchGo.Click += new RoutedEventHandler(btnSearchGo_Click);
            rdoCodeSearch.Checked += rdoSearch_Checked;
            rdoNameSearch.Checked += rdoSearch_Checked;
            rdoTickerSearch.Checked += rdoSearch_Checked;

            // The code and ticker boxes have their own key and focus handlers, the name box uses
            // the generic ones, and all three share one LostFocus trace handler.
            txtSearchCode.PreviewKeyDown += txtSearchCode_PreviewKeyDown;
            txtSearchCode.LostFocus += txtSearchText_LostFocus;
            txtSearchCode.GotFocus += txtSearchCode_GotFocus;

            txtSearchName.PreviewKeyDown += txtSearchText_PreviewKeyDown;
            txtSearchName.LostFocus += txtSearchText_LostFocus;
            txtSearchName.GotFocus += txtSearchText_GotFocus;

            txtSearchTicker.PreviewKeyDown += txtSearchTicker_PreviewKeyDown;
            txtSearchTicker.LostFocus += txtSearchText_LostFocus;
            txtSearchTicker.GotFocus += txtSearchTicker_GotFocus;

            lstSearchGrid.MouseDoubleClick += lstSearchGrid_MouseDoubleClick;
            lstSearchGrid.KeyDown += lstSearchGrid_KeyDown;
            lstSearchGrid.PreviewMouseDown += lstSearchGrid_PreviewMouseDown;
            lstSearchGrid.LostFocus += lstSearchGrid_LostFocus;
            lstSearchGrid.MouseUp += lstSearchGrid_MouseUp;

            panelFilters.MouseDown += panelFilters_MouseDown;
            panelFilters.MouseUp += panelFilters_MouseUp;
            panelFilters.Focusable = true;
        }

        private void IntlCommonSearchGrid_Loaded(object sender, RoutedEventArgs e)
        {
            Debug.WriteLine($"### [Sub] # IntlCommonSearchGrid_Loaded ");

            // Clearing the boxes first means a reopened panel starts empty unless the last-search
            // restore below refills one.
            txtSearchCode.Text = "";
            txtSearchName.Text = "";
            txtSearchTicker.Text = "";

            rdoCodeSearch.Content = masterControl.CodeTitle;
            rdoNameSearch.Content = masterControl.NameTitle;
            rdoTickerSearch.Content = masterControl.TickerTitle;

            codeField.Label = masterControl.CodeTitle;
            nameField.Label = masterControl.NameTitle;
            tickerField.Label = masterControl.TickerTitle;
            nationField.Label = masterControl.NationTitle;
            exchangeField.Label = masterControl.ExchangeTitle;

            // The code box takes the master's code-box mask, so codes typed here follow the same
            // format.
            txtSearchCode.Mask = masterControl.txtCode.Mask;

            txtSearchName.CodeSet = KeycodeSet.AccountName;
            // The name length limit follows the master's name box, and a limit of 0 or less falls
            // back to 100.
            txtSearchName.MaxLength = (masterControl.txtName.MaxLength > 0 ? masterControl.txtName.MaxLength : 100);
            txtSearchName.SelectAll();

            // Initial focus goes to the toggle button while it is unchecked, otherwise to the
            // first visible search box in code, name, ticker order; lstSearchGrid_MouseUp repeats
            // this rule.
            if (toggleButton.IsChecked == false)
            {
                toggleButton.Focus();
            }
            else
            {
                if (txtSearchCode.Visibility == Visibility.Visible)
                    txtSearchCode.Focus();
                else if (txtSearchName.Visibility == Visibility.Visible)
                    txtSearchName.Focus();
                else
                    txtSearchTicker.Focus();
            }

            if (!masterControl.AllowFilterSearch)
            {
                panelFilters.Visibility = Visibility.Collapsed;
                btnSpace.Visibility = Visibility.Visible;
            }

            // Reopening with the previous list restores the last mode and keyword and rebuilds the
            // grid from the master's stored results without querying again. Only ByCode restores
            // code mode; any other type, ticker included, restores name mode. The keyword is
            // written after IsChecked because checking a radio runs InitAllControl, which clears
            // every box.
            if (masterControl.OpenwithList)
            {
                if (masterControl.LastSearchParam.type == SearchType.ByCode)
                {
                    rdoCodeSearch.IsChecked = true;
                    txtSearchCode.Visibility = Visibility.Visible;
                    txtSearchName.Visibility = Visibility.Collapsed;
                    txtSearchTicker.Visibility = Visibility.Collapsed;
                    txtSearchCode.Text = masterControl.LastSearchParam.keyword;
                    txtSearchCode.Focus();
                }
                else
                {
                    rdoNameSearch.IsChecked = true;
                    txtSearchCode.Visibility = Visibility.Collapsed;
                    txtSearchName.Visibility = Visibility.Visible;
                    txtSearchTicker.Visibility = Visibility.Collapsed;
                    txtSearchName.Text = masterControl.LastSearchParam.keyword;
                }

                lstSearchGrid.ItemsSource = masterControl.ConvertToList();
                txtCount.Text = $"검색결과 : 총 {lstSearchGrid.ItemsSource.Count}건";
            }

            //ADORNER 처리
            UIElement _itsElement = e.Source as UIElement;
            // The adorner is placed on the layer of e.Source, the element that raised Loaded.
            aLayer = AdornerLayer.GetAdornerLayer(_itsElement);
            aLayer.Add(new CommonSearchAdorner(_itsElement));
        }

        private void IntlCommonSearchGrid_LostFocus(object sender, RoutedEventArgs e)
        {
            // A click inside the panel keeps the mouse over it, so focus moving between the
            // panel's own parts never closes it.
            if (this.IsMouseOver == true) return;

            // The master is asked to hide the panel only when keyboard focus has left the whole
            // panel.
            if (!this.IsKeyboardFocusWithin)
            {
                masterControl.HideDetailSearch(this, null);
                isLostFocusByDataGridEmptyArea = false;

                Debug.WriteLine($"### [Sub] # IntlCommonSearchGrid_LostFocus - /" + this.IsKeyboardFocusWithin.ToString() + "/" + e.OriginalSource.ToString());

                // When the focus loss came from the result grid itself, as on an empty-area click,
                // the event is marked handled and the flag is raised for lstSearchGrid_MouseUp.
                if (e.OriginalSource.GetType() == typeof(JALDETRODataGrid))
                {
                    //datagrid 공백 영역 클릭시
                    e.Handled = true;
                    isLostFocusByDataGridEmptyArea = true;
                }
                else
                    masterControl.HideDetailSearch(this, null);
            }
        }

        private void lstSearchGrid_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Acts only after a focus loss caused by the grid's empty area; focus then returns to
            // the toggle button or the visible search box by the same rule as Loaded.
            if (isLostFocusByDataGridEmptyArea)
            {
                //datagrid 공백 영역 클릭하여 컨트롤 전체 이탈하는 경우임,포커스 이전해야 함.
                if (toggleButton.IsChecked == false)
                {
                    toggleButton.Focus();
                }
                else
                {
                    if (txtSearchCode.Visibility == Visibility.Visible)
                        txtSearchCode.Focus();
                    else if (txtSearchName.Visibility == Visibility.Visible)
                        txtSearchName.Focus();
                    else
                        txtSearchTicker.Focus();
                }
            }
        }

        private void lstSearchGrid_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void lstSearchGrid_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void lstSearchGrid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void panelFilters_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void panelFilters_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the mouse-down handled stops it bubbling to the panel's ancestors, so a
            // click between filter buttons ends here.
            e.Handled = true;
        }

        private void lstSearchGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Debug.WriteLine($"### [Sub] # lstSearchGrid_MouseDoubleClick ");

            // Only the active record is used; a double-click with no active record does nothing.
            if (lstSearchGrid.ActiveRecord != null)
            {
                Record _rec = lstSearchGrid.ActiveRecord;
                SetAccountTAndReturnData(_rec);
            }
        }

        /// <summary>
        /// Hands the chosen row back to the master. It expects a DataRecord whose DataItem is an
        /// IntlSearchResultData, and SetCodeNameValue receives the row's OrgVO, not its display
        /// strings.
        /// </summary>
        void SetAccountTAndReturnData(Record rec)
        {
            if (rec == null)
            {
                Debug.WriteLine($"### [Sub] # SetAccountTAndReturnData --> (Record is null)");
            }
            else
            {
                IntlSearchResultData _rsltItem = (rec as DataRecord).DataItem as IntlSearchResultData;
                masterControl.SetCodeNameValue(_rsltItem.OrgVO);
            }
        }

#region 텍스트박스 IME 컨트롤
        private void txtSearchCode_GotFocus(object sender, RoutedEventArgs e)
        {
            // Code and ticker boxes switch the IME to alphanumeric input when they get focus.
            InputMethod.Current.ImeConversionMode = ImeConversionModeValues.Alphanumeric;
        }

        private void txtSearchText_GotFocus(object sender, RoutedEventArgs e)
        {
            // The name box switches the IME to native input so names can be typed in the local
            // script.
            InputMethod.Current.ImeConversionMode = ImeConversionModeValues.Native;
        }

        private void txtSearchTicker_GotFocus(object sender, RoutedEventArgs e)
        {
            InputMethod.Current.ImeConversionMode = ImeConversionModeValues.Alphanumeric;
        }
#endregion

        private void txtSearchText_LostFocus(object sender, RoutedEventArgs e)
        {
            Debug.WriteLine($"### [Sub] # txtSearchText_LostFocus ");
        }

        private void txtSearchCode_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            Debug.WriteLine($"### [Sub] # txtSearchCode_PreviewKeyDown ");
            // Tab or Enter starts a search in the current mode. The key is not marked handled, so
            // after the search Tab still moves focus.
            if (e.Key == Key.Tab || e.Key == Key.Return || e.Key == Key.Return)
            {
                Debug.WriteLine($"### SEARCH FROM TXTCODE-PREVIEW KEY DOWN");
                DoSearch();
            }
        }

        private void txtSearchText_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            Debug.WriteLine($"### [Sub] # txtSearchText_PreviewKeyDown ");
            // Same trigger as the code box: Tab or Enter searches in the current mode, and the key
            // is left unhandled.
            if (e.Key == Key.Tab || e.Key == Key.Return)
            {
                Debug.WriteLine($"### SEARCH FROM TXTCODE-PREVIEW KEY DOWN{e.Key},{(sender as FrameworkElement).Name}");
                DoSearch();
            }
        }

        private void txtSearchTicker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            Debug.WriteLine($"### [Sub] # txtSearchTicker_PreviewKeyDown ");
            if (e.Key == Key.Tab || e.Key == Key.Return)
            {
                Debug.WriteLine($"### SEARCH FROM TXTCODE-PREVIEW KEY DOWN{e.Key},{(sender as FrameworkElement).Name}");
                DoSearch();
            }
        }

        private void btnSearchGo_Click(object sender, RoutedEventArgs e)
        {
            Debug.WriteLine($"### [Sub] # btnSearchGo_Click ");
            DoSearch();
        }

        /// <summary>
        /// Each initial-letter button sends a "from|to" range to the name search, the upper bound
        /// being the next button's letter. Example: "다" sends "다|라", "하" sends "하|A" (the
        /// services map that range), "A-Z" covers "A" up to "가", and "0-9" covers "0" up to "A".
        /// </summary>
        private void FilterButton_Click(object sender, RoutedEventArgs e)
        {
            Debug.WriteLine($"### [Sub] # FilterButton_Click ");

            var _Content = (sender as Button).Content as string;
            // A caption not in the table leaves the keyword empty, and since an empty string is
            // not null, DoSearch still runs a name search with "".
            string _strKeyword = "";
            switch (_Content)
            {
                case "가":
                    _strKeyword = "가|나";
                    break;
                case "나":
                    _strKeyword = "나|다";
                    break;
                case "다":
                    _strKeyword = "다|라";
                    break;
                case "라":
                    _strKeyword = "라|마";
                    break;
                case "마":
                    _strKeyword = "마|바";
                    break;
                case "바":
                    _strKeyword = "바|사";
                    break;
                case "사":
                    _strKeyword = "사|아";
                    break;
                case "아":
                    _strKeyword = "아|자";
                    break;
                case "자":
                    _strKeyword = "자|차";
                    break;
                case "차":
                    _strKeyword = "차|카";
                    break;
                case "카":
                    _strKeyword = "카|타";
                    break;
                case "타":
                    _strKeyword = "타|파";
                    break;
                case "파":
                    _strKeyword = "파|하";
                    break;
                case "하":
                    _strKeyword = "하|A";
                    break;
                case "A-Z":
                    _strKeyword = "A|가";
                    break;
                case "0-9":
                    _strKeyword = "0|A";
                    break;
            }

            DoSearch(_strKeyword);
        }

        private void DoSearch()
        {
            // A null keyword means the search uses the selected radio mode and the typed text.
            DoSearch(null);
        }

        //실제 검색 수행 함수 임
        private void DoSearch(string keyword)
        {
            // Without a service no search runs and the grid, count and mask are left untouched.
            if (masterControl.CodeSearchService == null)
            {
                MessageBox.Show("서비스 설정이 되어 있지 않습니다.");
                return;
            }

            Debug.WriteLine($"### [Sub] # SearchProcess : START ---------------------------");
            // The loading mask is shown, and DoEvents pumps the dispatcher so the mask is drawn
            // before the service call blocks the UI thread; meanwhile focus moves off the search
            // box onto ui_BtnHourGlass inside this panel.
            ShowHideHourGlass(true);
            ui_BtnHourGlass.Focus();
            DoEvents();

            try
            {
                // A non-null keyword comes only from a filter button and is always sent as a name
                // search carrying a "from|to" range such as "나|다".
                if (keyword != null)
                {
                    //word paging data
                    masterControl.Results = masterControl.CodeSearchService.SearchByName(keyword);
                }
                else
                {
                    if (rdoCodeSearch.IsChecked == true)
                    {
                        // A non-empty PopupCodePrefix is put in front of the typed code: with
                        // prefix "KR" and text "123" the service receives "KR123".
                        masterControl.Results = masterControl.CodeSearchService.SearchByCode((String.IsNullOrEmpty(masterControl.PopupCodePrefix) ? "" : masterControl.PopupCodePrefix) + txtSearchCode.Text);
                    }
                    else if (rdoNameSearch.IsChecked == true)
                    {
                        masterControl.Results = masterControl.CodeSearchService.SearchByName(txtSearchName.Text);
                    }
                    else
                    {
                        masterControl.Results = masterControl.CodeSearchService.SearchByTicker(txtSearchTicker.Text);
                    }
                }

                // A null reply shows the no-results message and leaves the grid and count as they
                // were; any non-null reply, even an empty one, replaces the grid contents and the
                // count text.
                if (masterControl.Results != null)
                {
                    lstSearchGrid.ItemsSource = masterControl.ConvertToList();
                    txtCount.Text = $"검색결과 : 총 {lstSearchGrid.ItemsSource.Count}건";
                }
                else
                {
                    JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "조회결과가 존재하지 않습니다.");
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine($"### [Sub] # SearchProcess : ERROR : " + ex.Message + " " + DateTime.Now.ToString());
                // On failure the mask is closed before the message box, because the method returns
                // here and skips the closing at the end.
                ShowHideHourGlass(false);
                DoEvents();

                string _msg = "";
                // Messages longer than 100 characters are cut to their first 80 plus "...": a
                // 150-character message shows 80 characters, while a 100-character one is shown
                // whole.
                if (ex.Message.Length > 100)
                    _msg = "ERROR: " + ex.Message.Substring(0, 80) + "...";
                else
                    _msg = "ERROR: " + ex.Message;

                System.Windows.MessageBox.Show(_msg);

                return;
            }

            ShowHideHourGlass(false);
            DoEvents();
        }

        /// <summary>
        /// Opens the shared LoadingWindow mask with this panel as owner, or closes it; DoSearch
        /// closes it on both the success and the error path.
        /// </summary>
        private void ShowHideHourGlass(bool IsShow)
        {
            if (IsShow)
                LoadingWindow.ShowMask("검색중입니다.", this);
            else
                LoadingWindow.CloseMask();
        }

        private void rdoSearch_Checked(object sender, RoutedEventArgs e)
        {
            // Runs for whichever radio becomes checked, so each mode switch rebuilds the input
            // area.
            Debug.WriteLine($"### [Sub] # rdoSearch_Checked ");
            InitAllControl();
        }

        /// <summary>
        /// True only while InitAllControl is switching modes.
        /// </summary>
        bool InModechange = false;
        /// <summary>
        /// Shows only the box of the checked mode, clears all three boxes so no keyword carries
        /// over between modes, and focuses the visible box. In name mode the name box's next focus
        /// target is set to the search button. If no radio is checked nothing changes.
        /// </summary>
        private void InitAllControl()
        {
            InModechange = true;

            if (rdoCodeSearch.IsChecked == true)
            {
                txtSearchCode.Visibility = Visibility.Visible;
                txtSearchName.Visibility = Visibility.Collapsed;
                txtSearchTicker.Visibility = Visibility.Collapsed;
                txtSearchCode.Text = "";
                txtSearchName.Text = "";
                txtSearchTicker.Text = "";
                txtSearchCode.Focus();
            }
            else
            if (rdoNameSearch.IsChecked == true)
            {
                txtSearchCode.Visibility = Visibility.Collapsed;
                txtSearchName.Visibility = Visibility.Visible;
                txtSearchTicker.Visibility = Visibility.Collapsed;
                txtSearchCode.Text = "";
                txtSearchName.Text = "";
                txtSearchTicker.Text = "";
                txtSearchName.NextFocusControl = btnSearchGo;
                txtSearchName.Focus();
            }
            else
            if (rdoTickerSearch.IsChecked == true)
            {
                txtSearchCode.Visibility = Visibility.Collapsed;
                txtSearchName.Visibility = Visibility.Collapsed;
                txtSearchTicker.Visibility = Visibility.Visible;
                txtSearchCode.Text = "";
                txtSearchName.Text = "";
                txtSearchTicker.Text = "";
                txtSearchTicker.Focus();
            }

            InModechange = false;
        }

        /// <summary>
        /// Runs queued dispatcher work synchronously. A nested frame is pushed, and a
        /// Background-priority callback ends it, so everything queued at higher priority, such as
        /// layout and rendering, runs first and control then returns to the caller.
        /// </summary>
        public static void DoEvents()
        {
            System.Windows.Threading.DispatcherFrame _frame = new System.Windows.Threading.DispatcherFrame();

            System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
                new System.Threading.SendOrPostCallback(
                (arg) =>
                {
                    var frame = arg as System.Windows.Threading.DispatcherFrame;
                    frame.Continue = false;
                }),
                _frame);
            System.Windows.Threading.Dispatcher.PushFrame(_frame);
        }
    }

    #region 공통코드 검색 결과 제공 데이터 구조 정의
    /// <summary>
    /// One row of the result grid. OrgVO keeps the object the row was built from and is what a
    /// selection hands to the master; Code, Name, Ticker, Nation and Exchange hold the row's text.
    /// </summary>
    public class IntlSearchResultData
    {
        public Object OrgVO 
        { 
            get;
            set; 
        }

        public String Code
        {
            get;
            set;
        }

        public String Name
        {
            get;
            set;
        }

        public String Ticker
        {
            get;
            set;
        }

        public String Nation
        {
            get;
            set;
        }

        public String Exchange
        {
            get;
            set;
        }   
    }
    #endregion
}
