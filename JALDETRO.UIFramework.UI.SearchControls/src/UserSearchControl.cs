using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using System.Collections;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 사용자 검색 컨트롤
    /// </summary>
    public class UserSearchControl : CommonSearchControl
    {
        /// <summary>
        /// 사용자 검색 컨트롤 생성자
        /// </summary>
        public UserSearchControl()
        {
            // CodePath and NamePath must match properties of the rows returned by
            // retrieveUserList.
            CodeTitle = "사용자코드";
            NameTitle = "사용자명";
            CodePath = "custno";
            NamePath = "custNm";
            // Mask of ten digits, so only numeric user codes up to ten characters can be typed.
            CodeMask = "9999999999";
            CodeAlign = HorizontalAlignment.Right;
            CodeSearchService = new UserSearchService();
        }
    }

    /// <summary>
    /// 사용자 검색 서비스
    /// </summary>
    public class UserSearchService : ICodeSearchService
    {
        /// <summary>
        /// 코드로 사용자번호를 검색한다.
        /// </summary>
        /// <param name="code">검색 키워드</param>
        /// <returns>사용자 목록</returns>
        public IEnumerable SearchByCode(string code)
        {
            UserListSchCondiVO requestCondiVO = new UserListSchCondiVO();
            // For this service schcondi "2" marks schwd as a code and "1" as a name, the opposite
            // of the staff service's values.
            requestCondiVO.schcondi = "2";
            requestCondiVO.schwd = code;
            return Search(requestCondiVO);            
        }

        /// <summary>
        /// 명칭으로 사용자번호를 검색한다
        /// </summary>
        /// <param name="name">검색 키워드</param>
        /// <returns>사용자 목록</returns>
        public IEnumerable SearchByName(string name)
        {
            // A fresh condition per call, so no keyword carries over between searches.
            UserListSchCondiVO requestCondiVO = new UserListSchCondiVO();
            requestCondiVO.schcondi = "1";
            requestCondiVO.schwd = name;

            return Search(requestCondiVO);
        }

        /// <summary>
        /// 내부 조회 함수
        /// </summary>
        /// <param name="vo">서버 서비스 함수에 전달할 파라미터</param>
        /// <returns>사용자 목록</returns>
        private IEnumerable Search(object vo)
        {
            // The proxy lives only for this call and is disposed once the result is returned.
            using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                return proxy.retrieveUserList(vo as UserListSchCondiVO);
            }
        }
    }
}
