using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Windows.DataPresenter;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Base of the foreign-security lookups: the code/name lookup of CommonSearchControl whose rows
    /// also carry a ticker, a nation and an exchange, searched through an IIntlCodeSearchService and
    /// listed in IntlCommonSearchGrid (which can also search by ticker).
    /// </summary>
    public class IntlCommonSearchControl : CommonSearchControl
    {
        protected IntlCommonSearchControl()
        {
            NationFieldVisibility = Visibility.Collapsed;
            ExchangeFieldVisibility = Visibility.Collapsed;
        }

        public new IIntlCodeSearchService CodeSearchService { get; set; }

        public string TickerTitle { get; set; }

        public string NationTitle { get; set; }

        public string ExchangeTitle { get; set; }

        public string TickerPath { get; set; }

        public string NationPath { get; set; }

        public string ExchangePath { get; set; }

        /// <summary>Widths of the popup grid's columns (0: the grid's own).</summary>
        public double CodeFieldWidth { get; set; }

        public double TickerFieldWidth { get; set; }

        public double NationFieldWidth { get; set; }

        public double ExchangeFieldWidth { get; set; }

        /// <summary>Whether the popup grid shows the nation and exchange columns (hidden unless set).</summary>
        public Visibility NationFieldVisibility { get; set; }

        public Visibility ExchangeFieldVisibility { get; set; }

        /// <summary>The rows of Results as the popup grid shows them.</summary>
        public override IList ConvertToList()
        {
            List<IntlSearchResultData> list = new List<IntlSearchResultData>();
            if (Results != null)
            {
                foreach (object item in Results)
                {
                    list.Add(new IntlSearchResultData
                    {
                        OrgVO = item,
                        Code = ValueOf(item, CodePath),
                        Name = ValueOf(item, string.IsNullOrEmpty(GridNamePath) ? NamePath : GridNamePath),
                        Ticker = ValueOf(item, TickerPath),
                        Nation = ValueOf(item, NationPath),
                        Exchange = ValueOf(item, ExchangePath)
                    });
                }
            }
            return list;
        }

        internal override bool HasSearchService
        {
            get { return CodeSearchService != null; }
        }

        internal override IEnumerable SearchBy(SearchType type, string keyword)
        {
            return type == SearchType.ByCode ? CodeSearchService.SearchByCode(keyword) : CodeSearchService.SearchByName(keyword);
        }

        internal override UIElement CreateSearchGrid()
        {
            IntlCommonSearchGrid grid = new IntlCommonSearchGrid { masterControl = this };
            SetWidth(grid.codeField, CodeFieldWidth);
            SetWidth(grid.tickerField, TickerFieldWidth);
            SetWidth(grid.nationField, NationFieldWidth);
            SetWidth(grid.exchangeField, ExchangeFieldWidth);
            if (NationFieldVisibility != Visibility.Visible)
            {
                Hide(grid.nationField);
            }
            if (ExchangeFieldVisibility != Visibility.Visible)
            {
                Hide(grid.exchangeField);
            }
            return grid;
        }

        private static void Hide(Field field)
        {
            if (field.Owner != null)
            {
                field.Owner.Fields.Remove(field);
            }
        }

        private static void SetWidth(Field field, double width)
        {
            if (width > 0)
            {
                field.Settings.CellWidth = width;
                field.Settings.LabelWidth = width;
            }
        }
    }
}
