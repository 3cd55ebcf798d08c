using JALDETRO.UIFramework.UI.Controls.RMDM.NationSchWS;
using System;
using System.Collections;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 국가 검색 컨트롤
    /// </summary>
    public class NationSearchControl : CommonSearchControl
    {
        /// <summary>
        /// 검색 조건을 나타내는 의존성 속성.
        /// </summary>
        public static readonly DependencyProperty SearchConditionVOProperty =
            DependencyProperty.Register("SearchConditionVO", typeof(NationCmmSchCondiVO), typeof(NationSearchControl), new PropertyMetadata(new NationCmmSchCondiVO()));

        /// <summary>
        /// 코드를 검색하는 검색 조건
        /// </summary>
        public NationCmmSchCondiVO SearchConditionVO
        {
            // Each NationSearchControl starts with its own condition object unless one is set.
            get { return (NationCmmSchCondiVO)GetValue(SearchConditionVOProperty); }
            set { SetValue(SearchConditionVOProperty, value); }
        }

        /// <summary>
        /// 국가 코드 검색 컨트롤 생성자
        /// </summary>
        public NationSearchControl()
            : base()
        {
            SearchConditionVO = new NationCmmSchCondiVO();

            CodeTitle = "국가코드";
            NameTitle = "국가명";

            CodePath = "nationCd";
            NamePath = "nationNm";

            // This view key names the dialog opened for detail search; it must exist in the popup
            // host.
            DetailSearchViewKey = "BIS_RMDM02104D";

            // Mask of up to four letters; the leading ">" makes typed letters upper case, so codes
            // reach the server in capitals.
            CodeMask = ">aaaa";

            CodeSearchService = new NationSearchService();

            OnDetailSearch += new EventHandler<DetailSearchInputParameter>(NationSearchControl_OnDetailSearch);
        }

        /// <summary>
        /// 상세 검색 화면을 표시하는 함수
        /// </summary>
        private void NationSearchControl_OnDetailSearch(object sender, DetailSearchInputParameter e)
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
                SearchConditionVO.nationNm = e.Keyword;
                SearchConditionVO.nationCd = string.Empty;
            }
            else
            {
                SearchConditionVO.nationCd = e.Keyword;
                SearchConditionVO.nationNm = string.Empty;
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
                // Output must be a NationInfoVO; any other type makes item null, and the next line
                // throws.
                var item = data as NationInfoVO;
                CodeValue = item.nationCd;
                NameValue = item.nationNm;

                RaiseCodeSelected(data);
            }
        }
    }

#region NationSearchService 국가 조회 서비스
    /// <summary>
    /// 국가 코드 서비스
    /// </summary>
    public class NationSearchService : ICodeSearchService
    {
        /// <summary>
        /// 파라메터
        /// </summary>
        public NationCmmSchCondiVO requestCondiVO { get; set; }

        /// <summary>
        /// 코드로 국가코드를 검색한다.
        /// </summary>
        /// <param name="code">검색 키워드</param>
        /// <returns>국가 목록</returns>
        public IEnumerable SearchByCode(string code)
        {
            // An empty condition is created on first use because the control never assigns one.
            if (requestCondiVO == null)
            {
                requestCondiVO = new NationCmmSchCondiVO();
            }

            // The name is cleared so the server filters only by country code.
            requestCondiVO.nationCd = code;
            requestCondiVO.nationNm = string.Empty;

            return Search(requestCondiVO);
        }

        /// <summary>
        /// 명칭으로 국가코드를 검색한다
        /// </summary>
        /// <param name="name">검색 키워드</param>
        /// <returns>국가 목록</returns>
        public IEnumerable SearchByName(string name)
        {
            if (requestCondiVO == null)
            {
                requestCondiVO = new NationCmmSchCondiVO();
            }

            // The code is cleared so the server filters only by country name.
            requestCondiVO.nationCd = string.Empty;
            requestCondiVO.nationNm = name;

            return Search(requestCondiVO);
        }

        /// <summary>
        /// 내부 조회 함수
        /// </summary>
        /// <param name="vo">서버 서비스 함수에 전달할 파라미터</param>
        /// <returns>국가 목록</returns>
        private IEnumerable Search(object vo)
        {
            // Unlike the other services, the condition is not reset here, so the two keyword
            // fields keep this search's values until the next SearchByCode or SearchByName
            // overwrites them.
            using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<JALDETRO.UIFramework.UI.Controls.RMDM.NationSchWS.RMDMNationSchWSPortTypeClient>("RMDM.NationSchWS"))
            {
                return proxy.retrieveNationCmm(vo as NationCmmSchCondiVO);
            }
        }
    }
#endregion
}
