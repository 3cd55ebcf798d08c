/*
 * Drives the drop-down search panel that a CommonSearchControl opens. When it loads, it copies
 * titles, the input mask and any last search from masterControl. The user can then search by code,
 * by name or by an initial-letter range, and the results appear in lstSearchGrid. Enter or Tab in
 * a search box, the go button and the filter buttons all end in DoSearch, which calls
 * masterControl.CodeSearchService, stores the outcome in masterControl.Results and rebuilds the
 * grid from masterControl.ConvertToList. Double-clicking a row hands that row's OrgVO back through
 * masterControl.SetCodeNameValue, and losing keyboard focus asks masterControl to hide the panel.
 * Nearly every handler reads masterControl, so it must be assigned before the control is loaded.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
	/// CommonSearchGridControl is Inline Search Type CommonSearchControl User Control.
	/// </summary>
	public partial class CommonSearchGrid : System.Windows.Controls.UserControl
	{
        #region 변수
        /// <summary>
        /// Owning search control that supplies titles, masks, the search service and the result
        /// store. Loaded and DoSearch dereference it without a null check, so it has to be set
        /// before the control enters the visual tree.
        /// </summary>
        public CommonSearchControl masterControl;
        /// <summary>
        /// Adorner layer found above the control in Loaded, where a CommonSearchAdorner is added to
        /// it.
        /// </summary>
        private AdornerLayer aLayer;
        /// <summary>
        /// Raised when keyboard focus left the panel for a JALDETRODataGrid. The next mouse-up on
        /// lstSearchGrid then puts focus back on the toggle button or the visible search box.
        /// </summary>
        private bool isLostFocusByDataGridEmptyArea = false;
        
        private bool InModechange=false;
        #endregion

        #region CommonSearchControl Event

        #region CommonSearchGrid



        public CommonSearchGrid()
        {
            this.InitializeComponent();

            // In the designer or Blend the constructor stops after InitializeComponent and wires
            // no handlers, so Loaded never runs there and never touches the unset masterControl.
            if (DesignerProperties.GetIsInDesignMode(this) || ViewBaseInner.IsRunningInBlend())
            {
                return;
            }

            // Insert code required on user control loaded event here
            this.Loaded += CommonSearchGrid_Loaded;

            this.LostFocus += CommonSearchGrid_LostFocus;

            this.btnSearchGo.Click += btnSearchGo_Click;

            this.rdoCodeSearch.Checked += rdoSearch_Checked;
            this.rdoNameSearch.Checked += rdoSearch_Checked;

            this.txtSearchCode.PreviewKeyDown += txtSearchCode_PreviewKeyDown;
            this.txtSearchCode.LostFocus += txtSearchText_LostFocus;
            this.txtSearchCode.GotFocus += txtSearchCode_GotFocus;


            this.txtSearchName.PreviewKeyDown += txtSearchText_PreviewKeyDown;
            this.txtSearchName.LostFocus += txtSearchText_LostFocus;
            this.txtSearchName.GotFocus += txtSearchText_GotFocus;

            this.lstSearchGrid.MouseDoubleClick += lstSearchGrid_MouseDoubleClick;

            this.lstSearchGrid.KeyDown += lstSearchGrid_KeyDown;
            this.lstSearchGrid.PreviewMouseDown += lstSearchGrid_PreviewMouseDown;
            this.lstSearchGrid.LostFocus += lstSearchGrid_LostFocus;
            this.lstSearchGrid.MouseUp += lstSearchGrid_MouseUp;


            this.panelFilters.MouseDown += panelFilters_MouseDown;
            this.panelFilters.MouseUp += panelFilters_MouseUp;
            this.panelFilters.Focusable = true;
        } 
        
        #endregion

        #region - CommonSearchGridControl Loaded

        private void CommonSearchGrid_Loaded(object sender, RoutedEventArgs e)
        {
            Debug.WriteLine("### [Sub] # CommonSearchGrid_Loaded ");

            this.txtSearchCode.Text = "";
            this.txtSearchName.Text = "";
            this.rdoCodeSearch.Content = this.masterControl.CodeTitle;
            this.rdoNameSearch.Content = this.masterControl.NameTitle;
            this.codeField.Label = this.masterControl.CodeTitle;
            this.nameField.Label = this.masterControl.NameTitle;

            this.txtSearchCode.Mask = this.masterControl.txtCode.Mask;
            this.txtSearchName.CodeSet = Controls.KeycodeSet.AccountName;
            // The name box length follows the master's name box, and a MaxLength of 0 or less
            // there falls back to 100: 0 gives 100, 40 gives 40.
            this.txtSearchName.MaxLength = this.masterControl.txtName.MaxLength>0 ? this.masterControl.txtName.MaxLength : 100;
            this.txtSearchName.SelectAll();

            // 상세검색 콘트롤이면
            if (this.toggleButton.IsChecked == false)
            {
                // IsChecked is a nullable bool, so only false focuses the toggle button, while
                // true or null send focus to whichever search box is visible.
                this.toggleButton.Focus();
            }
            else
            {
                // 1차 자주 검색에서 포커스 지정하기 
                if (this.txtSearchCode.Visibility == Visibility.Visible)
                    this.txtSearchCode.Focus();
                else
                    txtSearchName.Focus();
            }

            // 키워드 유지 팝업이 아니면 필터 버튼들을 보이지 않게 한다.
            if (!this.masterControl.AllowFilterSearch)
            {
                this.panelFilters.Visibility = System.Windows.Visibility.Collapsed;
                this.btnSpace.Visibility = System.Windows.Visibility.Visible;
            }

            // 마지막 검색내용 유지일 때
            if (this.masterControl.OpenwithList)
            {
                // The radio button is checked before the keyword is written back, because checking
                // it raises rdoSearch_Checked, whose InitAllControl clears both boxes; the other
                // order would wipe the restored keyword. Only the code branch takes focus here.
                if (this.masterControl.LastSearchParam.type == SearchType.ByCode)
                {
                    this.rdoCodeSearch.IsChecked = true;
                    this.txtSearchCode.Visibility = System.Windows.Visibility.Visible;
                    this.txtSearchName.Visibility = System.Windows.Visibility.Collapsed;

                    this.txtSearchCode.Text = this.masterControl.LastSearchParam.keyword;
                    this.txtSearchCode.Focus();
                }
                else
                {
                    this.rdoNameSearch.IsChecked = true;
                    this.txtSearchCode.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtSearchName.Visibility = System.Windows.Visibility.Visible;
                    this.txtSearchName.Text = this.masterControl.LastSearchParam.keyword;
                }

                // The grid is refilled from the results the master still holds from its previous
                // search, so reopening makes no service call.
                this.lstSearchGrid.ItemsSource = this.masterControl.ConvertToList();
                this.txtCount.Text = "검색결과 : 총 " + this.lstSearchGrid.ItemsSource.Count + "건";
            }

            UIElement ui = e.Source as UIElement;
            // GetAdornerLayer walks up from the event source; if no adorner layer exists above it,
            // aLayer is null and the Add below throws.
            aLayer = AdornerLayer.GetAdornerLayer(ui);

            aLayer.Add(new CommonSearchAdorner(ui));

        }
        #endregion

        #region - CommonSearchGridControl IsLostFocus

        private void CommonSearchGrid_LostFocus(object sender, RoutedEventArgs e)
        {
                // ==========================
                // 검색 GRID 이 보여지지
                // ==========================
                if (this.IsMouseOver) return;

                // Mouse-over counts as staying inside, so a click within the panel never hides it.
                // Once focus has really moved out, the master hides the panel. If the event came
                // from a JALDETRODataGrid, it is marked handled and the flag is raised so
                // lstSearchGrid_MouseUp can restore focus.
                if (!this.IsKeyboardFocusWithin)
                {
                    this.masterControl.HideDetailSearch(this, null);
                    this.isLostFocusByDataGridEmptyArea = false;

                    Debug.WriteLine("### [Sub] # CommonSearchGrid_LostFocus - /" + this.IsKeyboardFocusWithin.ToString() + "/" + e.OriginalSource.ToString());
                    if (e.OriginalSource.GetType() == typeof(JALDETRODataGrid))
                    {
                        e.Handled = true;
                        this.isLostFocusByDataGridEmptyArea = true;
                    }
                    else this.masterControl.HideDetailSearch(this, null);    
                }

                return;
          
        } 
        #endregion

        #region - lstSearchGrid_MouseUp - lstSearchGrid_LostFocus - lstSearchGrid_PreviewMouseDown - lstSearchGrid_KeyDown - panelFilters_MouseUp -panelFilters_MouseDown

        private void lstSearchGrid_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Acts only after CommonSearchGrid_LostFocus raised the flag, which is cleared only
            // there, on the next real focus loss. The focus target is chosen as in Loaded.
            if (isLostFocusByDataGridEmptyArea)
            {
                // 상세검색 콘트롤이면
                if (this.toggleButton.IsChecked == false)
                {
                    this.toggleButton.Focus();
                }
                else
                {
                    if (this.txtSearchCode.Visibility == Visibility.Visible)
                        this.txtSearchCode.Focus();
                    else
                        txtSearchName.Focus();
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
            // Marking the mouse-down handled stops it from bubbling past the filter panel to
            // ancestor elements.
            e.Handled = true;
            return;
        }
        #endregion
        
        #region - lstSearchGrid_MouseDoubleClick

        private void lstSearchGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Debug.WriteLine("### [Sub] # lstSearchGrid_MouseDoubleClick ");

            // ActiveRecord is the grid's current record; with none active, a double-click does
            // nothing.
            if (this.lstSearchGrid.ActiveRecord != null)
            {
                Record ds = this.lstSearchGrid.ActiveRecord;
                SetAccountTAndReturnData(ds);
            }
        }

        private void SetAccountTAndReturnData(Record rec)
        {

            if (rec == null)
            {
                Debug.WriteLine("### [Sub] # SetAccountTAndReturnData --> (Record is null)");
                return;
            }

            // The record is expected to be a DataRecord whose DataItem is a SearchResultData; any
            // other record type or item makes this line or the next throw.
            SearchResultData org = (rec as DataRecord).DataItem as SearchResultData;

            // 해당 항목 세팅
            this.masterControl.SetCodeNameValue(org.OrgVO);

        }
        #endregion

        #region - txtSearchCode_GotFocus

        private void txtSearchCode_GotFocus(object sender, RoutedEventArgs e)
        {
            // Code entry switches the IME to alphanumeric so keys arrive as Latin letters and
            // digits, while the name box's GotFocus switches it back to native input.
            InputMethod.Current.ImeConversionMode = ImeConversionModeValues.Alphanumeric;
        }
        #endregion

        #region - txtSearchText_GotFocus

        private void txtSearchText_GotFocus(object sender, RoutedEventArgs e)
        {
            InputMethod.Current.ImeConversionMode = ImeConversionModeValues.Native;
        }
        #endregion

        #region - txtSearchText_LostFocus

        private void txtSearchText_LostFocus(object sender, RoutedEventArgs e)
        {
            Debug.WriteLine("### [Sub] # txtSearchText_LostFocus ");
            return;
        }

        #endregion

        #region - txtSearchCode_PreviewKeyDown

        private void txtSearchCode_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            Debug.WriteLine("### [Sub] # txtSearchCode_PreviewKeyDown ");

            // The condition reduces to Tab or Return, the same keys as the name box. The key event
            // is not marked handled, so Tab still moves focus after the search runs.
            if (!(e.Key != Key.Tab && e.Key != Key.Return) || e.Key == Key.Return)
            {
                Debug.WriteLine("### SEARCH FROM TXTCODE-PREVIEW KEY DOWN");
                DoSearch();
            }
        }
        #endregion

        #region - txtSearchText_PreviewKeyDown

        private void txtSearchText_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            Debug.WriteLine("### [Sub] # txtSearchText_PreviewKeyDown ");

            if (e.Key == Key.Tab || e.Key == Key.Return)
            {
                Debug.WriteLine("### SEARCH FROM TXTCODE-PREVIEW KEY DOWN" + e.Key + "," + (sender as FrameworkElement).Name);
                DoSearch();
            }
        }
        #endregion

        #region - btnSearchGo_Click

        private void btnSearchGo_Click(object sender, RoutedEventArgs e)
        {
            Debug.WriteLine("### [Sub] # btnSearchGo_Click ");

            this.DoSearch();
        }
        #endregion

        #region - FilterButton_Click

        private void FilterButton_Click(object sender, RoutedEventArgs e)
        {
            Debug.WriteLine("### [Sub] # FilterButton_Click ");

            // The sender's Content must be a string label, which the switch below maps to a range.
            string ch = (sender as Button).Content as string;

            string query = "";

            // Each filter becomes a "start|end" range passed to SearchByName. The range is
            // consonant to next consonant: "가|나" covers names from 가 up to 나, "하|A" the last one up
            // to the Latin letters. "A-Z" runs from A up to 가, and "0-9" from 0 up to A, so the three groups sit
            // next to each other. Button content that matches no case leaves query as "" rather
            // than null, so it still runs a name search and never falls back to the text boxes.
            switch (ch)
            {
                case "가":
                    query = "가|나";
                    break;
                case "나":
                    query = "나|다";
                    break;
                case "다":
                    query = "다|라";
                    break;
                case "라":
                    query = "라|마";
                    break;
                case "마":
                    query = "마|바";
                    break;
                case "바":
                    query = "바|사";
                    break;
                case "사":
                    query = "사|아";
                    break;
                case "아":
                    query = "아|자";
                    break;
                case "자":
                    query = "자|차";
                    break;
                case "차":
                    query = "차|카";
                    break;
                case "카":
                    query = "카|타";
                    break;
                case "타":
                    query = "타|파";
                    break;
                case "파":
                    query = "파|하";
                    break;
                case "하":
                    query = "하|A";
                    break;
                case "A-Z":
                    query = "A|가";
                    break;
                case "0-9":
                    query = "0|A";
                    break;
            }

            this.DoSearch(query);
        }

        #endregion

        #region - DoSearch

        private void DoSearch()
        {
            DoSearch(null);
        }

        /// <summary>
        /// A null keyword means read the visible search box. Any non-null keyword, including the
        /// empty string from an unmatched filter button, goes straight to SearchByName.
        /// </summary>
        private void DoSearch(string keyword)
        {

            if (this.masterControl.CodeSearchService == null)
            {
                MessageBox.Show("서비스 설정이 되어 있지 않습니다.");
                return;
            }

            Debug.WriteLine("### [Sub] # SearchProcess : START ---------------------------");

            // at first HourGlass Show
            ShowHideHourGlass(true);
            // Focus moves to the hourglass button and DoEvents is pumped so the loading mask
            // renders before the search call blocks the UI thread.
            this.ui_BtnHourGlass.Focus();
            DoEvents();

            // do search
            try
            {
                if (keyword != null)
                {
                    // 지정된 Keyword 검색
                    this.masterControl.Results = this.masterControl.CodeSearchService.SearchByName(keyword);
                }
                else
                {
                    // Code search prepends PopupCodePrefix, treating null or empty as nothing:
                    // prefix "A" with text "12" sends "A12". If neither radio button is checked,
                    // Results keeps its previous value and that is shown again below.
                    if (this.rdoCodeSearch.IsChecked == true)
                    {
                        // 코드 검색
                        this.masterControl.Results = 
                            this.masterControl.CodeSearchService.SearchByCode(
                                (string.IsNullOrEmpty(this.masterControl.PopupCodePrefix) ? "" : this.masterControl.PopupCodePrefix)  +  this.txtSearchCode.Text);
                    }
                    else if (this.rdoNameSearch.IsChecked == true)
                    {
                        // 명칭 검색
                        this.masterControl.Results = this.masterControl.CodeSearchService.SearchByName(this.txtSearchName.Text);
                    }
                }

                // 데이터를 가지고 넘어온다.
                if (this.masterControl.Results != null)
                {
                    // A null Results leads to the no-results message. Otherwise the grid and the
                    // count text are rebuilt from the master's converted list.
                    this.lstSearchGrid.ItemsSource = this.masterControl.ConvertToList();

                    this.txtCount.Text = "검색결과 : 총 " + this.lstSearchGrid.ItemsSource.Count + "건";
                }
                else
                {
                    JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "조회결과가 존재하지 않습니다.");
                }

            }
            catch (Exception ex)
            {
                // Any exception from the service or ConvertToList lands here. The mask is closed
                // on this path as well, since the return skips the normal close further down.
                Debug.WriteLine("### [Sub] # SearchProcess : ERROR : " + ex.Message + " " + DateTime.Now.ToString());

                //** at exception HourGlass Close 
                ShowHideHourGlass(false);
                
                DoEvents();
                string strMsg = "";
                // Messages over 100 characters are cut to their first 80 plus "...": a
                // 150-character message shows 80 characters, while a 90-character one shows in
                // full.
                if (ex.Message.Length > 100)
                    strMsg = "ERROR: " + ex.Message.Substring(0, 80) + "...";   
                else
                    strMsg = "ERROR: " + ex.Message;

                MessageBox.Show(strMsg);
                return;
            }

            ShowHideHourGlass(false);
            DoEvents();
            return;
        }
        #endregion

        #region - ShowHideHourGlass

        private void ShowHideHourGlass(bool IsShow)
        {
            // true shows the loading mask with its searching message, passing this control; false
            // closes it.
            if (IsShow)
                LoadingWindow.ShowMask("검색중입니다.", this);
            else
                LoadingWindow.CloseMask();            
        }
        #endregion

        #region - rdoSearch_Checked

        private void rdoSearch_Checked(object sender, RoutedEventArgs e)
        {
            Debug.WriteLine("### [Sub] # rdoSearch_Checked ");

            // Runs for whichever radio button becomes checked; unchecking raises no Checked event.
            InitAllControl();
        }
        #endregion

        #region - InitAllControl

        /// <summary>
        /// Switches between code and name mode by showing one box and collapsing the other. Both
        /// boxes are cleared either way, so a keyword never carries over between modes. With
        /// neither radio button checked, nothing changes.
        /// </summary>
        private void InitAllControl()
        {
            InModechange = true;
            if (this.rdoCodeSearch.IsChecked == true)
            {
                this.txtSearchCode.Visibility = System.Windows.Visibility.Visible;
                this.txtSearchName.Visibility = System.Windows.Visibility.Collapsed;

                this.txtSearchCode.Text = "";
                this.txtSearchName.Text = "";
                this.txtSearchCode.Focus();
            }
            else if (this.rdoNameSearch.IsChecked == true)
            {
                this.txtSearchCode.Visibility = System.Windows.Visibility.Collapsed;
                this.txtSearchName.Visibility = System.Windows.Visibility.Visible;

                this.txtSearchCode.Text = "";
                this.txtSearchName.Text = "";
                this.txtSearchName.NextFocusControl = this.btnSearchGo;
                this.txtSearchName.Focus();
            }
            InModechange = false;
        }

        #endregion

        #region - DoEvents

        /// <summary>
        /// Pushes a nested dispatcher frame and queues a Background-priority callback that ends it.
        /// Every queued item of higher priority, including layout and rendering, runs before this
        /// returns.
        /// </summary>
        public static void DoEvents()
        {
            var frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(
                DispatcherPriority.Background,
                new SendOrPostCallback(
                delegate(object arg)
                {
                    var f = arg as DispatcherFrame;
                    f.Continue = false;
                }
                ), frame);

            Dispatcher.PushFrame(frame);
        }
        #endregion

        #endregion

        
    }

    /// <summary>
    /// 조회 결과 리스트의 표시값
    /// </summary>
    public class SearchResultData
    {        
        /// <summary>
        /// Original object behind a result row, which SetAccountTAndReturnData passes to the master
        /// unchanged; Code and Name hold the row's display values.
        /// </summary>
        public object OrgVO { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }
    }
}
