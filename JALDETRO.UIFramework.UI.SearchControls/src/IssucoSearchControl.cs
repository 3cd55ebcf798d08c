using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS;
using System;
using System.Collections;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 발행사 번호 검색 컨트롤
    /// </summary>
    public class IssucoSearchControl : CommonSearchControl
    {
        /// <summary>
        /// 검색 조건을 나타내는 의존성 속성.
        /// </summary>
        public static readonly DependencyProperty SearchConditionVOProperty =
            DependencyProperty.Register("SearchConditionVO", typeof(IssucoInfoSchCondiVO), typeof(IssucoSearchControl), new PropertyMetadata(new IssucoInfoSchCondiVO()));

        /// <summary>
        /// 코드를 검색하는 검색 조건
        /// </summary>
        public IssucoInfoSchCondiVO SearchConditionVO
        {
            // Each IssucoSearchControl starts with its own condition object unless one is set.
            get { return (IssucoInfoSchCondiVO)GetValue(SearchConditionVOProperty); }
            set { SetValue(SearchConditionVOProperty, value); }
        }

        /// <summary>
        /// 발행사 번호 검색 컨트롤 생성자
        /// </summary>
        public IssucoSearchControl()
            : base()
        {
            SearchConditionVO = new IssucoInfoSchCondiVO();

            CodeTitle = "발행사번호";
            NameTitle = "발행사명";

            // CodePath and NamePath must match properties of the rows returned by
            // retrieveIssucoCmm; the grid shows GridNamePath instead of NamePath.
            CodePath = "custno";
            NamePath = "custNm";
            GridNamePath = "custXpresNm";

            NeedAdditionalData = true;
            // Mask of ten digits, so only numeric issuer numbers up to ten characters can be
            // typed; right alignment suits these numbers.
            CodeMask = "9999999999";
            CodeAlign = HorizontalAlignment.Right;

            // No condition object is passed in, so the service creates its own on the first
            // search.
            CodeSearchService = new IssucoSearchService();

            OnDetailSearch += new EventHandler<DetailSearchInputParameter>(IssucoSearchControl_OnDetailSearch);
        }

        /// <summary>
        /// 상세 검색 화면을 표시하는 함수
        /// </summary>
        private void IssucoSearchControl_OnDetailSearch(object sender, DetailSearchInputParameter e)
        {
            DialogParameter param = new DialogParameter();
            param.Width = 840;
            param.Height = 680;

            param.HideOKButton = true;
            param.HideCancelButton = true;
            param.Standardization = "Standard";

            // Only the field for the keyword type is written; the other is cleared.
            if (e.KeywordType == SearchKeywordType.Name)
            {
                SearchConditionVO.issucoNm = e.Keyword;
                SearchConditionVO.issucoNo = string.Empty;
            }
            else
            {
                SearchConditionVO.issucoNo = e.Keyword;
                SearchConditionVO.issucoNm = string.Empty;
            }

            param.Input = SearchConditionVO;

            // Without a popup host the user gets a message and nothing is selected.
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

            var data = param.Output;
            if (data != null)
            {
                // Output must be an IssucoInfoListsVO; any other type makes item null, and the
                // next line throws.
                var item = data as IssucoInfoListsVO;
                CodeValue = item.custno;
                NameValue = item.custNm;

                RaiseCodeSelected(data);
            }
        }

        public void InitializeControl()
        {
            base.InitializeControl();
        }
    }

#region IssucoSearchService 발행사 번호 조회 서비스

    /// <summary>
    /// Issuco 코드 검색 서비스
    /// </summary>
    public class IssucoSearchService : ICodeSearchService
    {
        /// <summary>
        /// 파라메터
        /// </summary>
        public IssucoInfoSchCondiVO BISissucoInfoSchCondiVO { get; set; }

        /// <summary>
        /// 코드로 Issuco번호를 검색한다.
        /// </summary>
        /// <param name="code">검색 키워드</param>
        /// <returns>발행사 목록</returns>
        public IEnumerable SearchByCode(string code)
        {
            // An empty condition is created on first use because the control never assigns one.
            if (BISissucoInfoSchCondiVO == null)
            {
                BISissucoInfoSchCondiVO = new IssucoInfoSchCondiVO();
            }

            // The name is cleared so the server filters only by issuer number.
            BISissucoInfoSchCondiVO.issucoNo = code;
            BISissucoInfoSchCondiVO.issucoNm = string.Empty;

            return Search(BISissucoInfoSchCondiVO);
        }

        /// <summary>
        /// 발행사명으로 Issuco번호를 검색한다
        /// </summary>
        /// <param name="name">검색 키워드</param>
        /// <returns>발행사 목록</returns>
        public IEnumerable SearchByName(string name)
        {
            if (BISissucoInfoSchCondiVO == null)
            {
                BISissucoInfoSchCondiVO = new IssucoInfoSchCondiVO();
            }

            // The number is cleared so the server filters only by issuer name.
            BISissucoInfoSchCondiVO.issucoNo = string.Empty;
            BISissucoInfoSchCondiVO.issucoNm = name;

            return Search(BISissucoInfoSchCondiVO);
        }

        /// <summary>
        /// 내부 조회 함수
        /// </summary>
        /// <param name="vo">서버 서비스 함수에 전달할 파라미터</param>
        /// <returns>발행사 목록</returns>
        private IEnumerable Search(object vo)
        {
            // The proxy lives only for this call and is disposed once the result is returned.
            using (var proxy = EndpointFactory.GetProxy<JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS.SMGIssucoSchWSPortTypeClient>("ISMG.IssucoSchWS"))
            {
                IssucoInfoSchCondiVO param = vo as IssucoInfoSchCondiVO;
                var result = proxy.retrieveIssucoCmm(param);

                // 다음 검색을 위해 검색 조건 데이타를 초기화 한다.
                param.issucoNo = string.Empty;
                // Both keywords are reset after the call so the reused condition starts empty for
                // the next search.
                param.issucoNm = string.Empty;

                return result;
        }
        }
    }
#endregion  //IssucoSearchService 발행사 조회 서비스
}
