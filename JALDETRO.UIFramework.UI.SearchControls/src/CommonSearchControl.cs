using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Base of the code/name lookup controls (staff, team, user, ISIN, issuer, nation, underlying
    /// asset, corporate customer): a code box, a magnifier button and a name box. Enter (or Tab after
    /// a new code) searches CodeSearchService by code, Enter in the name box by name: one hit fills
    /// both boxes and raises CodeSelected, several open the result list (CommonSearchGrid) in a popup
    /// below the control. The magnifier raises OnDetailSearch when a detail view (DetailSearchViewKey)
    /// and a handler are set; otherwise it opens the popup for a new search. The derived controls set
    /// the titles, the result paths and the service in their constructors.
    /// </summary>
    public class CommonSearchControl : UserControl
    {
        public static readonly DependencyProperty CodeValueProperty = DependencyProperty.Register("CodeValue", typeof(string), typeof(CommonSearchControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnCodeValueChanged));

        public static readonly DependencyProperty NameValueProperty = DependencyProperty.Register("NameValue", typeof(string), typeof(CommonSearchControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnNameValueChanged));

        public static readonly DependencyProperty CodeTitleProperty = DependencyProperty.Register("CodeTitle", typeof(string), typeof(CommonSearchControl),
            new PropertyMetadata(null, (d, e) => ((CommonSearchControl)d).txtCode.ToolTip = e.NewValue));

        public static readonly DependencyProperty NameTitleProperty = DependencyProperty.Register("NameTitle", typeof(string), typeof(CommonSearchControl),
            new PropertyMetadata(null, (d, e) => ((CommonSearchControl)d).txtName.ToolTip = e.NewValue));

        public static readonly DependencyProperty CodeMaskProperty = DependencyProperty.Register("CodeMask", typeof(string), typeof(CommonSearchControl),
            new PropertyMetadata(null, (d, e) => ((CommonSearchControl)d).txtCode.Mask = (string)e.NewValue));

        public static readonly DependencyProperty CodeAlignProperty = DependencyProperty.Register("CodeAlign", typeof(HorizontalAlignment), typeof(CommonSearchControl),
            new PropertyMetadata(HorizontalAlignment.Left, (d, e) => ((CommonSearchControl)d).txtCode.HorizontalContentAlignment = (HorizontalAlignment)e.NewValue));

        /// <summary>The code box; the popup grid copies its mask.</summary>
        internal CommonMaskedControl txtCode;

        /// <summary>The name box; the popup grid copies its length limit.</summary>
        internal CommonTextBoxControl txtName;

        private readonly JALDETROButtonInlineImageMagnifier btnDetailSearch;
        private readonly Popup popup;

        /// <summary>The code of the last selection, so that leaving the box unchanged does not search again.</summary>
        private string selectedCode;

        protected CommonSearchControl()
        {
            txtCode = new CommonMaskedControl { Width = 100, Margin = new Thickness(0, 0, 2, 0) };
            btnDetailSearch = new JALDETROButtonInlineImageMagnifier { Margin = new Thickness(0, 0, 2, 0), IsTabStop = false };
            txtName = new CommonTextBoxControl { CodeSet = KeycodeSet.AccountName, MinWidth = 120 };
            popup = new Popup { PlacementTarget = this, Placement = PlacementMode.Bottom, StaysOpen = true };

            DockPanel layout = new DockPanel();
            DockPanel.SetDock(txtCode, Dock.Left);
            DockPanel.SetDock(btnDetailSearch, Dock.Left);
            layout.Children.Add(popup);
            layout.Children.Add(txtCode);
            layout.Children.Add(btnDetailSearch);
            layout.Children.Add(txtName);
            Content = layout;

            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            txtCode.PreviewKeyDown += txtCode_PreviewKeyDown;
            txtCode.TextChanged += (s, e) => CodeValue = txtCode.Text;
            txtName.PreviewKeyDown += txtName_PreviewKeyDown;
            txtName.TextChanged += (s, e) => NameValue = txtName.Text;
            btnDetailSearch.Click += btnDetailSearch_Click;
        }

        #region Properties

        public string CodeValue
        {
            get { return (string)GetValue(CodeValueProperty); }
            set { SetValue(CodeValueProperty, value); }
        }

        public string NameValue
        {
            get { return (string)GetValue(NameValueProperty); }
            set { SetValue(NameValueProperty, value); }
        }

        /// <summary>Title of the code (tool tip of the code box, column and option of the popup grid).</summary>
        public string CodeTitle
        {
            get { return (string)GetValue(CodeTitleProperty); }
            set { SetValue(CodeTitleProperty, value); }
        }

        public string NameTitle
        {
            get { return (string)GetValue(NameTitleProperty); }
            set { SetValue(NameTitleProperty, value); }
        }

        /// <summary>Input mask of the code box (Infragistics mask syntax, e.g. "99999999").</summary>
        public string CodeMask
        {
            get { return (string)GetValue(CodeMaskProperty); }
            set { SetValue(CodeMaskProperty, value); }
        }

        public HorizontalAlignment CodeAlign
        {
            get { return (HorizontalAlignment)GetValue(CodeAlignProperty); }
            set { SetValue(CodeAlignProperty, value); }
        }

        /// <summary>Property of a result row that holds the code.</summary>
        public string CodePath { get; set; }

        /// <summary>Property of a result row that holds the name.</summary>
        public string NamePath { get; set; }

        /// <summary>Property shown as the name in the popup grid; NamePath when not set.</summary>
        public string GridNamePath { get; set; }

        public ICodeSearchService CodeSearchService { get; set; }

        /// <summary>Whether the popup grid offers the initial-letter filter buttons (가…하, A-Z, 0-9).</summary>
        public bool AllowFilterSearch { get; set; }

        /// <summary>Set by the lookups whose result rows carry more than the code and the name; nothing in the repo reads it.</summary>
        public bool NeedAdditionalData { get; set; }

        /// <summary>View key of the detail search dialog that the OnDetailSearch handlers open.</summary>
        public string DetailSearchViewKey { get; set; }

        /// <summary>Text put before the code that the popup grid searches (e.g. "%": anywhere in the code).</summary>
        public string PopupCodePrefix { get; set; }

        /// <summary>Whether the popup opens on the results of the last search (true) or empty for a new search.</summary>
        public bool OpenwithList { get; set; }

        /// <summary>Rows of the last search, as the service returned them.</summary>
        public IEnumerable Results { get; set; }

        internal SearchParam LastSearchParam { get; set; }

        #endregion

        /// <summary>Raised by the magnifier when a detail view is set; the handler shows it and takes the chosen row.</summary>
        public event EventHandler<DetailSearchInputParameter> OnDetailSearch;

        /// <summary>Raised when a row is chosen (one hit, a row of the popup grid, or the detail view's output).</summary>
        public event EventHandler<CodeSelectedEventArgs> CodeSelected;

        /// <summary>
        /// Clears the code, the name, the results and the last search, and closes the popup.
        /// </summary>
        public void InitializeControl()
        {
            HideDetailSearch(this, EventArgs.Empty);
            selectedCode = null;
            CodeValue = string.Empty;
            NameValue = string.Empty;
            Results = null;
            OpenwithList = false;
            LastSearchParam = new SearchParam();
        }

        /// <summary>
        /// Takes a row as the selection: the code and the name from CodePath and NamePath, the popup
        /// closed, CodeSelected raised with the row.
        /// </summary>
        public void SetCodeNameValue(object item)
        {
            HideDetailSearch(this, EventArgs.Empty);
            if (item == null)
            {
                return;
            }
            CodeValue = ValueOf(item, CodePath);
            NameValue = ValueOf(item, NamePath);
            selectedCode = CodeValue;
            RaiseCodeSelected(item);
        }

        /// <summary>Closes the popup grid (its lost-focus handler calls this).</summary>
        public void HideDetailSearch(object sender, EventArgs e)
        {
            popup.IsOpen = false;
            popup.Child = null;
        }

        /// <summary>The rows of Results as the popup grid shows them (code and name of each row).</summary>
        public virtual IList ConvertToList()
        {
            List<SearchResultData> list = new List<SearchResultData>();
            if (Results != null)
            {
                foreach (object item in Results)
                {
                    list.Add(new SearchResultData
                    {
                        OrgVO = item,
                        Code = ValueOf(item, CodePath),
                        Name = ValueOf(item, string.IsNullOrEmpty(GridNamePath) ? NamePath : GridNamePath)
                    });
                }
            }
            return list;
        }

        protected void RaiseCodeSelected(object selectedItem)
        {
            EventHandler<CodeSelectedEventArgs> handler = CodeSelected;
            if (handler != null)
            {
                handler(this, new CodeSelectedEventArgs(selectedItem));
            }
        }

        /// <summary>The window that shows the detail search dialogs: this control's window, else the main window.</summary>
        protected IPopupHost GetPopupHost()
        {
            IPopupHost host = Window.GetWindow(this) as IPopupHost;
            if (host == null && Application.Current != null)
            {
                host = Application.Current.MainWindow as IPopupHost;
            }
            return host;
        }

        #region Search

        internal virtual bool HasSearchService
        {
            get { return CodeSearchService != null; }
        }

        internal virtual IEnumerable SearchBy(SearchType type, string keyword)
        {
            return type == SearchType.ByCode ? CodeSearchService.SearchByCode(keyword) : CodeSearchService.SearchByName(keyword);
        }

        /// <summary>The list shown in the popup.</summary>
        internal virtual UIElement CreateSearchGrid()
        {
            return new CommonSearchGrid { masterControl = this };
        }

        /// <summary>
        /// Searches by code or name: no hit clears the name and says so, one hit is selected, several
        /// are listed in the popup. A service error is shown, like the popup grid does.
        /// </summary>
        private void Search(SearchType type, string keyword)
        {
            if (!HasSearchService)
            {
                MessageBox.Show("서비스 설정이 되어 있지 않습니다.");
                return;
            }

            List<object> rows;
            try
            {
                LastSearchParam = new SearchParam { type = type, keyword = keyword };
                Results = SearchBy(type, keyword);
                rows = Results == null ? new List<object>() : Results.Cast<object>().ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.Length > 100 ? "ERROR: " + ex.Message.Substring(0, 80) + "..." : "ERROR: " + ex.Message);
                return;
            }

            if (rows.Count == 0)
            {
                if (type == SearchType.ByCode)
                {
                    NameValue = string.Empty;
                }
                JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "조회결과가 존재하지 않습니다.");
            }
            else if (rows.Count == 1)
            {
                SetCodeNameValue(rows[0]);
            }
            else
            {
                OpenwithList = true;
                ShowDetailSearch();
            }
        }

        private void ShowDetailSearch()
        {
            popup.Child = CreateSearchGrid();
            popup.IsOpen = true;
        }

        private void txtCode_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            bool changed = !string.IsNullOrEmpty(txtCode.Text) && txtCode.Text != selectedCode;
            if (e.Key == Key.Return || (e.Key == Key.Tab && changed))
            {
                Search(SearchType.ByCode, txtCode.Text);
            }
        }

        private void txtName_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                Search(SearchType.ByName, txtName.Text);
            }
        }

        private void btnDetailSearch_Click(object sender, RoutedEventArgs e)
        {
            EventHandler<DetailSearchInputParameter> handler = OnDetailSearch;
            if (handler != null && !string.IsNullOrEmpty(DetailSearchViewKey))
            {
                bool byName = string.IsNullOrEmpty(txtCode.Text) && !string.IsNullOrEmpty(txtName.Text);
                handler(this, new DetailSearchInputParameter
                {
                    KeywordType = byName ? SearchKeywordType.Name : SearchKeywordType.Code,
                    Keyword = byName ? txtName.Text : txtCode.Text
                });
            }
            else
            {
                OpenwithList = false;
                ShowDetailSearch();
            }
        }

        #endregion

        private static void OnCodeValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CommonSearchControl control = (CommonSearchControl)d;
            if (control.txtCode.Text != (string)e.NewValue)
            {
                control.txtCode.Text = (string)e.NewValue;
            }
        }

        private static void OnNameValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CommonSearchControl control = (CommonSearchControl)d;
            if (control.txtName.Text != (string)e.NewValue)
            {
                control.txtName.Text = (string)e.NewValue;
            }
        }

        /// <summary>The text of a row's property (null when there is no such property or value).</summary>
        internal static string ValueOf(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path))
            {
                return null;
            }
            PropertyInfo property = item.GetType().GetProperty(path);
            object value = property == null ? null : property.GetValue(item, null);
            return value == null ? null : value.ToString();
        }
    }
}
