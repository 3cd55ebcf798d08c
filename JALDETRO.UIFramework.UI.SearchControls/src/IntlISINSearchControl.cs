/*
 * Sets up IntlCommonSearchControl for ISIN lookup: column titles, the property names read for each
 * column, column widths, visible nation and exchange columns, and an IntlISINSearchService as the
 * search backend.
 */
using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class IntlISINSearchControl : IntlCommonSearchControl
    {
        public IntlISINSearchControl()
            : base()
        {
            CodeTitle = "ISIN";
            NameTitle = "종목명";
            TickerTitle = "Ticker";
            NationTitle = "거래국가";
            ExchangeTitle = "거래소";

          
            // These property names match the criteria fields that IntlISINSearchService fills:
            // frsecIsin, frsecSecnNm and tickerCd.
            CodePath = "frsecIsin";
            NamePath = "frsecSecnNm";
            TickerPath = "tickerCd";
            NationPath = "frsecifNationCd";
            ExchangePath = "frsecifStkmkCd";

            CodeFieldWidth = 100;
            TickerFieldWidth = 50;
            NationFieldWidth = 50;
            ExchangeFieldWidth = 50;

            NationFieldVisibility = Visibility.Visible;
            ExchangeFieldVisibility = Visibility.Visible;

            //이하 지정필수
            CodeSearchService = new IntlISINSearchService();
        }

        public void InitializeControl()
        {
            base.InitializeControl();           
        }
    }
}
