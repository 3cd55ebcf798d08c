using JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS;
using System;
using System.Collections;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 종목 검색 컨트롤
    /// </summary>
    public class ISINSearchControl : CommonSearchControl
    {
        /// <summary>
        /// 검색 조건을 나타내는 의존성 속성.
        /// </summary>
        public static readonly DependencyProperty SearchConditionVOProperty =
            DependencyProperty.Register("SearchConditionVO", typeof(SecnSchSchCondiVO), typeof(ISINSearchControl), new PropertyMetadata(new SecnSchSchCondiVO()));

        /// <summary>
        /// 코드를 검색하는 검색 조건
        /// </summary>
        public SecnSchSchCondiVO SearchConditionVO
        {
            // Each control is given its own condition object in the constructor, so keywords
            // written to it in one control are not seen by the others.
            get { return (SecnSchSchCondiVO)GetValue(SearchConditionVOProperty); }
            set { SetValue(SearchConditionVOProperty, value); }
        }

        /// <summary>
        /// 종목 코드 검색에 필요한  데이타
        /// </summary>
        private SecnSchSchCondiVO requestVo = new SecnSchSchCondiVO();

        /// <summary>
        /// 증권종류
        /// </summary>
        public string SecnType
        {
            // Reads and writes go to requestVo, the same object the search service sends, so a
            // value set here applies to every later code or name lookup.
            get { return requestVo.secnType; }
            set { requestVo.secnType = value; }
        }

        /// <summary>
        /// 채권종류
        /// </summary>
        public string BondType
        {
            get { return requestVo.bondType; }
            set { requestVo.bondType = value; }
        }

        /// <summary>
        /// ISIN 코드 검색 컨트롤 생성자
        /// </summary>
        public ISINSearchControl()
            : base()
        {
            // These titles and paths are read by the base control; CodePath and NamePath must
            // match the property names of the rows the lookup service returns.
            CodeTitle = "종목코드";
            NameTitle = "종목명";

            CodePath = "isin";
            NamePath = "korSecnNm";

            NeedAdditionalData = true;

            SearchConditionVO = new SecnSchSchCondiVO();

            // Set before the service is attached; the prefix is applied by the base control when
            // it opens the list popup.
            PopupCodePrefix = "%";

            AllowFilterSearch = true;
            CodeSearchService = new ISINSearchService();

            ((ISINSearchService)CodeSearchService).requestCondiVO = requestVo;

            // Handled only when the base control raises OnDetailSearch; the handler fills
            // SearchConditionVO from the typed keyword before opening the dialog.
            OnDetailSearch += new EventHandler<DetailSearchInputParameter>(ISINSearchControl_OnDetailSearch);

        }

        /// <summary>
        /// 상세 검색 화면을 표시하는 함수
        /// </summary>
        private void ISINSearchControl_OnDetailSearch(object sender, DetailSearchInputParameter e)
        {
            DialogParameter param = new DialogParameter();
            param.Width = 840;
            param.Height = 680;

            param.HideOKButton = true;
            param.HideCancelButton = true;

            // One field takes the keyword and the other is cleared, so the dialog filters by one
            // keyword only.
            if (e.KeywordType == SearchKeywordType.Name)
            {
                SearchConditionVO.secnNm = e.Keyword;
                SearchConditionVO.isin = string.Empty;
            }
            else
            {
                SearchConditionVO.isin = e.Keyword;
                SearchConditionVO.secnNm = string.Empty;
            }

            param.Input = SearchConditionVO;
            param.Standardization = "Standard";

            // Without a popup host the dialog cannot be shown; the user gets a message and nothing
            // is selected.
            var host = GetPopupHost();
            if (host != null)
            {
                host.ShowDialog(DetailSearchViewKey, param);
            }
            else
            {
                MessageBox.Show("MainWindow가 없습니다.\n기술팀에 문의바랍니다.");
                return;
            }

            // ShowDialog returns before Output is read, so Output holds the row the dialog chose,
            // or null when it closed without a choice.
            var data = param.Output;
            if (data != null)
            {
                // Output must be a SecnInfoListsVO; any other type makes item null, and the next
                // line throws.
                var item = data as SecnInfoListsVO;
                CodeValue = item.isin;
                NameValue = item.korSecnNm;

                RaiseCodeSelected(data);
            }
        }

        public void InitializeControl()
        {
            base.InitializeControl();
        }
    }

    /// <summary>
    /// ISIN 코드 서비스
    /// </summary>
    public class ISINSearchService : ICodeSearchService
    {
        /// <summary>
        /// 종목 코드 검색에 필요한  데이타
        /// </summary>
        public SecnSchSchCondiVO requestCondiVO
        {
            get;
            set;
        }

        /// <summary>
        /// 코드로 ISIN번호를 검색한다.
        /// </summary>
        /// <param name="code">검색 키워드</param>
        /// <returns>종목 리스트</returns>
        public IEnumerable SearchByCode(string code)
        {
            // The service may be used without the control supplying a condition, so an empty one
            // is created on first use.
            if (requestCondiVO == null)
            {
                requestCondiVO = new SecnSchSchCondiVO();
            }

            // Code and name are mutually exclusive: the unused field is cleared so the server
            // filters by one keyword only.
            requestCondiVO.isin = code;
            requestCondiVO.secnNm = string.Empty;

            return Search(requestCondiVO);
        }

        /// <summary>
        /// 명칭으로 ISIN번호를 검색한다
        /// </summary>
        /// <param name="name">검색 키워드</param>
        /// <returns>종목 리스트</returns>
        public IEnumerable SearchByName(string name) 
        {
            if (requestCondiVO == null)
            {
                requestCondiVO = new SecnSchSchCondiVO();
            }

            requestCondiVO.isin = string.Empty;
            requestCondiVO.secnNm = name;

            return Search(requestCondiVO);
        }

        /// <summary>
        /// 내부 조회 함수
        /// </summary>
        /// <param name="vo">서버 서비스 함수에 전달할 파라미터</param>
        /// <returns>종목 리스트</returns>
        private IEnumerable Search(object vo)
        {
            // A new proxy is opened per search and disposed when the using block ends, after the
            // result is returned.
            using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.SMGSecnSchWSPortTypeClient>("ISMG.SecnSchWS"))
            {
                SecnSchSchCondiVO param = vo as SecnSchSchCondiVO;
                var result = proxy.retrieveSecnCmm(param);

             // 다음 검색을 위해 검색 조건 데이타를 초기화 한다.
                param.isin = string.Empty;
                // Both keywords are cleared after the call so the shared condition does not carry
                // this keyword into the next search, including the detail dialog's.
                param.secnNm = string.Empty;

                return result;
            }
            
        }
    }
}
