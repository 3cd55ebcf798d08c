using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using System.Collections;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 부서코드 검색 컨트롤
    /// </summary>
    public class TeamSearchControl : CommonSearchControl
    {
        /// <summary>
        /// 부서코드 검색 컨트롤 생성자
        /// </summary>
        public TeamSearchControl()
        {
            // No detail search handler or code mask is set, so any text may be typed as a
            // department code.
            CodeTitle = "부서코드";
            NameTitle = "부서명";
            CodePath = "teamNo";
            NamePath = "teamNm";
            CodeSearchService = new TeamSearchService();
        }
    }

    /// <summary>
    /// 부서 검색 서비스
    /// </summary>
    public class TeamSearchService : ICodeSearchService
    {
        /// <summary>
        /// 코드로 부서번호를 검색한다.
        /// </summary>
        /// <param name="code">검색 키워드</param>
        /// <returns>부서 목록</returns>
        public IEnumerable SearchByCode(string code)
        {
            // A fresh condition per call; only schwd is set, so the server receives the same
            // request for a code or a name keyword.
            DeptListSchCondiVO requestCondiVO = new DeptListSchCondiVO();
            requestCondiVO.schwd = code;

            return Search(requestCondiVO);
        }

        /// <summary>
        /// 명칭으로 부서번호를 검색한다
        /// </summary>
        /// <param name="name">검색 키워드</param>
        /// <returns>부서 목록</returns>
        public IEnumerable SearchByName(string name)
        {
            DeptListSchCondiVO requestCondiVO = new DeptListSchCondiVO();
            // Identical to SearchByCode: the keyword type is not sent to the server.
            requestCondiVO.schwd = name;

            return Search(requestCondiVO);
        }

        /// <summary>
        /// 내부 조회 함수
        /// </summary>
        /// <param name="vo">서버 서비스 함수에 전달할 파라미터</param>
        /// <returns>부서 목록</returns>
        private IEnumerable Search(object vo)
        {
            // The proxy lives only for this call and is disposed once the result is returned.
            using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                return proxy.retrieveDeptList(vo as DeptListSchCondiVO);
            }
        }
    }
}
