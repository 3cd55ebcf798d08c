/*
 * Looks up accounts through the COMN.CustBrCmmInfoSchWS service by account number, by registration
 * number or by account name. Each search opens a proxy and reuses the requestCondiVO condition
 * across calls. It resets the fields an earlier search may have set, then fills in its own fields
 * and a search-type code. It then passes the proxy to GetAccountList, which turns the service rows
 * into a BindingList of AccountT. The one-argument searches use F6_4_2, which yields one row per
 * account classification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class UnspecificAccountSearchService : ICodeSearchServiceEx
    {
        // requestCondiVO : 계좌검색에 필요한 기타검색조건을 전달함
        public CmmUbAcListSchCondiVO requestCondiVO { get; set; }

        private bool _doSearchAllName = true;

        /// <summary>
        /// XAML에서 사용될 수 있으므로 인자 없는 생성자를 추가 함
        /// </summary>
        public UnspecificAccountSearchService()
        {

        }

        /// <summary>
        /// Parameterless construction keeps _doSearchAllName true from its initializer; this
        /// constructor matters only when an argument is passed.
        /// </summary>
        public UnspecificAccountSearchService(bool doSearchName = true)
        {
            _doSearchAllName = doSearchName;
        }

        public bool doSearchAllName
        {
            get
            {
                return _doSearchAllName;
            }
            set
            {
                _doSearchAllName = value;
            }
        }

        #region ICodeSearchService 멤버

        public System.Collections.IEnumerable SearchByCode(string code)
        {
            return SearchByCode(code, AccountFormat.F6_4_2);
        }

        public System.Collections.IEnumerable SearchByName(string name)
        {
            return SearchByName(name, AccountFormat.F6_4_2);
        }

        #endregion

        #region ICodeSearchServiceEx 멤버

        /// <summary>
        /// 계좌번호로 계좌목록를 검색합니다.
        /// </summary>
        /// <param name="code">컨트롤에 입력한 코드</param>
        /// <returns>계좌 목록</returns>
        public System.Collections.IEnumerable SearchByCode(string code, AccountFormat format)
        {
            // A null or empty code returns null before any proxy is opened.
            if (string.IsNullOrEmpty(code)) return null;
            AccountT account = new AccountT();

            using (COMNCustBrCmmInfoSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                // A caller-supplied requestCondiVO keeps its other conditions; only the listed
                // fields are reset.
                if(requestCondiVO == null)
                {
                    requestCondiVO = new CmmUbAcListSchCondiVO();
                }
                else
                {
                    // The name, the registration number, acopno and acopseq are blanked here
                    // before either kind of code search fills in its own fields.
                    requestCondiVO.acNm = "";
                    requestCondiVO.invstRegno = "";
                    requestCondiVO.acopno = 0;
                    requestCondiVO.acopseq = "";
                }

                // %로 시작하면 주민번호를 기준으로한 계좌검색
                if (!string.IsNullOrEmpty(code.Trim()) && code.Substring(0, 1).Equals("%"))
                {
                    // Example: "%12-34" gives invstRegno "1234", while "%" or "%-" leaves it empty
                    // and returns null. Only the text between the first and second % is used.
                    requestCondiVO.invstRegno = code.Split('%')[1].Replace("-", "");
                    if (requestCondiVO.invstRegno.Length == 0)
                        return null;
                }
                else
                {
                    // 최대한 AccountNo 형태를 찾고, 그것이 안되면 입력된 code 자체를 사용합니다.
                    if (!string.IsNullOrEmpty(code) && code.Contains("-"))
                    {
                        // A hyphenated code is stored as a whole account number; the Acopno and
                        // Acopseq used below are then read back from the AccountT object rather
                        // than split here.
                        account.AccountNo = code;
                    }
                    else
                    {
                        // Without a hyphen the whole code is taken as Acopno, and no Acopseq is
                        // assigned on the object here.
                        account.Acopno = code;
                    }
                    // A non-numeric Acopno, or one above Int32.MaxValue, returns null without
                    // calling the service.
                    int acopno;
                    if (!int.TryParse(account.Acopno, out acopno))
                        return null;
                    requestCondiVO.acopno = acopno;
                    requestCondiVO.acopseq = account.Acopseq;
                }
                // Every code search, whether by registration number or by account number, sends
                // search type "1".
                requestCondiVO.schTpcd = "1";

                // The proxy is disposed only after GetAccountList returns, and that method builds
                // the whole list eagerly, so all rows are read while the connection is open.
                return GetAccountList(client, format);
            }
        }

        /// <summary>
        /// 계좌명으로 계자목록를 검색합니다.
        /// </summary>
        /// <param name="name">컨트롤에 입력한 계좌명</param>
        /// <returns>계좌 목록</returns>
        public System.Collections.IEnumerable SearchByName(string name, AccountFormat format)
        {
            // With doSearchAllName true, an empty or null name still reaches the service;
            // GetFilterKeyword then yields an empty string, and the search goes out as type "2"
            // with that name.
            if (!_doSearchAllName && string.IsNullOrEmpty(name))
            {
                return null;
            }

            using (COMNCustBrCmmInfoSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                if(requestCondiVO == null)
                {
                    requestCondiVO = new CmmUbAcListSchCondiVO();
                }
                else
                {
                    requestCondiVO.acopno = 0;
                    requestCondiVO.acopseq = "";
                    requestCondiVO.invstRegno = "";
                }

                string keyword = GetFilterKeyword(name);

                // A null keyword, which comes only from the range "0|A", returns an empty list
                // without calling the service.
                if (keyword == null)
                {
                    return new BindingList<AccountT>();
                }
                else if (keyword.Equals(string.Empty))
                {
                    // No range matched, so the text is sent as an account name with search type
                    // "2".
                    requestCondiVO.schTpcd = "2";
                    requestCondiVO.acNm = name;
                }
                else
                {
                    // Example: "다|라" maps to "ㄷ", which is sent as beginChrt with search type "3".
                    requestCondiVO.schTpcd = "3";
                    requestCondiVO.beginChrt = keyword;
                }

                return GetAccountList(client, format);
            }
        }

        #endregion

        /// <summary>
        /// requestCondiVO must already be filled by the caller, because it is sent to the service
        /// as it stands.
        /// </summary>
        private System.Collections.IEnumerable GetAccountList(COMNCustBrCmmInfoSchWSPortTypeClient client, AccountFormat format)
        {
            IList<AccountT> accountList = new BindingList<AccountT>();
            CmmUbAcListSchResultVO[] resultVOArray = client.retrieveCmmUbAcList(requestCondiVO);

            foreach (CmmUbAcListSchResultVO resultVO in resultVOArray)
            {
                // F6_4 gives one row per service result, with no classification. Every other
                // format gives one row per accacd entry, pairing accacd[i] with accacdNm[i]. So a
                // result with three classifications produces three rows, and one with none
                // produces no row.
                if (format.Equals(AccountFormat.F6_4))
                {
                    accountList.Add(new AccountT
                    {
                        Acopno = resultVO.acopno.ToString(),
                        Acopseq = resultVO.acopseq,
                        AccountName = resultVO.acNm,
                        IRC_BOND = resultVO.bondFirno,
                        IRC_STOCK = resultVO.stkFirno,
                        IRC_UNION = resultVO.integFirno
                    });
                }
                else
                {
                    for (int i = 0; i < resultVO.accacd.Length; i++)
                    {
                        accountList.Add(new AccountT
                        {
                            Acopno = resultVO.acopno.ToString(),
                            Acopseq = resultVO.acopseq,
                            AccountName = resultVO.acNm,
                            Accacd = resultVO.accacd[i].ToString(),
                            AccacdNm = resultVO.accacdNm[i].ToString(),
                            IRC_BOND = resultVO.bondFirno,
                            IRC_STOCK = resultVO.stkFirno,
                            IRC_UNION = resultVO.integFirno
                        });
                    }
                }
            }

            return accountList;
        }

        /// <summary>
        /// 계좌명 입력 시 계좌명 검색 조건을 자동으로 셋팅해준다 
        /// </summary>
        private string GetFilterKeyword(string strName)
        {
            // Maps a range selector such as "가|나" to the initial consonant of that range, "A|가" to
            // "A" and "0|A" to null. Any other text, including null, keeps the empty string, which
            // callers treat as a plain name.
            string keyword = string.Empty;

            switch (strName)
            {
                case "가|나":
                    keyword = "ㄱ";
                    break;

                case "나|다":
                    keyword = "ㄴ";
                    break;

                case "다|라":
                    keyword = "ㄷ";
                    break;

                case "라|마":
                    keyword = "ㄹ";
                    break;

                case "마|바":
                    keyword = "ㅁ";
                    break;

                case "바|사":
                    keyword = "ㅂ";
                    break;

                case "사|아":
                    keyword = "ㅅ";
                    break;

                case "아|자":
                    keyword = "ㅇ";
                    break;

                case "자|차":
                    keyword = "ㅈ";
                    break;

                case "차|카":
                    keyword = "ㅊ";
                    break;

                case "카|타":
                    keyword = "ㅋ";
                    break;

                case "타|파":
                    keyword = "ㅌ";
                    break;

                case "파|하":
                    keyword = "ㅍ";
                    break;

                case "하|A":
                    keyword = "ㅎ";
                    break;

                case "A|가":
                    keyword = "A";
                    break;

                case "0|A":
                    keyword = null;
                    break;

                default:
                    break;
            }

            return keyword;
        }
    }
}
