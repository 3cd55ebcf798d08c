using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using System.Collections;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 임직원 검색 컨트롤
    /// </summary>
    public class StaffSearchControl : CommonSearchControl
    {
        /// <summary>
        /// 임직원 번호 검색 컨트롤 생성자
        /// </summary>
        public StaffSearchControl()
        {
            // No detail search handler is attached, so this control offers only code and name
            // lookup.
            CodeTitle = "사원번호";
            NameTitle = "사원명";
            CodePath = "empno";
            NamePath = "empNm";
            // Mask of eight digits, so only numeric employee numbers up to eight characters can be
            // typed.
            CodeMask = "99999999";
            CodeAlign = HorizontalAlignment.Right;
            CodeSearchService = new StaffSearchService();
        }
    }

    /// <summary>
    /// 임직원 검색 서비스
    /// </summary>
    public class StaffSearchService : ICodeSearchService
    {
        /// <summary>
        /// 코드로 임직원번호를 검색한다.
        /// </summary>
        /// <param name="code">검색 키워드</param>
        /// <returns>임직원 목록</returns>
        IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            // A fresh condition per call, so no keyword carries over between searches.
            StaffListSchCondiVO requestCondiVO = new StaffListSchCondiVO();
                // schCondi "1" tells the server schwd is an employee number; "2" below means a
                // name.
                requestCondiVO.schCondi = "1";
                requestCondiVO.schwd = code;

            return Search(requestCondiVO);
        }

        /// <summary>
        /// 명칭으로 임직원번호를 검색한다
        /// </summary>
        /// <param name="name">검색 키워드</param>
        /// <returns>임직원 목록</returns>
        IEnumerable ICodeSearchService.SearchByName(string name)
        {
            StaffListSchCondiVO requestCondiVO = new StaffListSchCondiVO();
                requestCondiVO.schCondi = "2";
                requestCondiVO.schwd = name;

            return Search(requestCondiVO);
        }

        /// <summary>
        /// 내부 조회 함수
        /// </summary>
        /// <param name="vo">서버 서비스 함수에 전달할 파라미터</param>
        /// <returns>임직원 목록</returns>
        private IEnumerable Search(object vo)
        {
            // The proxy lives only for this call and is disposed once the result is returned.
            using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                return proxy.retrieveStaffList(vo as StaffListSchCondiVO);
            }
        }
    }
}
