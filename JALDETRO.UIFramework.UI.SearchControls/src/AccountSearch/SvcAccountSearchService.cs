/*
 * Searches service accounts through the COMN.CustBrCmmInfoSchWS web service and returns them as a
 * BindingList of AccountT, or null when no search is made. SearchByName and SearchByCode turn the
 * typed name, the account number or a "%"-prefixed investor registration number into the shared
 * input request, then pass an open client to GetAccountList. GetAccountList adds fields from
 * requestCondiVO, calls retrieveCmmUbSvcAcByAcList and maps the rows, including bond, stock and
 * integrated numbers. requestCondiVO must be set before any search reaches GetAccountList.
 * doSearchAllName decides whether an empty name still queries the service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;

using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.UIFramework.UI.Controls.AccountSearch
{
    public class SvcAccountSearchService : ICodeSearchServiceEx
    {
        /// <summary>
        /// name==string.Empty 인 경우 질의 유무
        /// </summary>
        public bool doSearchAllName
        {
            get { return _doSearchAllName; }
            set { _doSearchAllName = value; }
        }

        /// <summary>
        /// Request object shared by the search methods and GetAccountList; each search replaces it
        /// first, so nothing from a previous call is sent again.
        /// </summary>
        private CmmUbSvcAcByAcListSchCondiVO input = new CmmUbSvcAcByAcListSchCondiVO();
        /// <summary>
        /// The default is true, so an instance built with the parameterless constructor sends a
        /// query even for an empty name.
        /// </summary>
        private bool _doSearchAllName = true; //name==string.Empty 인 경우 질의 유무

        public SvcAccountSearchService()
        {

        }

        public SvcAccountSearchService(bool doSearchAllName)
        {
            _doSearchAllName = doSearchAllName;
        }

        /// <summary>
        /// 서비스 전달 요청 값
        /// </summary>        
        public global::JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchCondiVO requestCondiVO { get; set; }

        /// <summary>
        /// 계좌명칭으로 계좌정보조회 서비스호출
        /// </summary>
        public IEnumerable SearchByName(string name, AccountFormat format)
        {
            IEnumerable result = null;
            //계좌명 모달창을 열지 않도록 분기(name=="" && this._doSearchAllName==false)
            if (this._doSearchAllName == false && string.IsNullOrEmpty(name))
            {
                // Null here, rather than an empty list, lets a caller tell a skipped search from
                // one that found nothing; no client is created.
                result = null;
            }
            else
            {
                using (COMNCustBrCmmInfoSchWSPortTypeClient client = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
                {
                    input = new CmmUbSvcAcByAcListSchCondiVO();

                    // A range key such as "아|자" becomes its initial consonant "ㅇ". "0|A" gives
                    // null, and any other text gives an empty string.
                    String strName = GetFilterKeyword(name);

                    // Only "0|A" reaches this branch; it returns an empty list without calling the
                    // service.
                    if (strName == null)
                    {
                        BindingList<AccountT> blnkResult = new BindingList<AccountT>();
                        return blnkResult;
                    }
                    else if (strName.Equals(string.Empty))
                    {
                        if (format.ToString().Equals("F6_4"))
                        {
                            input.schResultUnitTpcd = "1";
                        }
                        else if (format.ToString().Equals("F6_4_2"))
                        {
                            input.schResultUnitTpcd = "2";
                        }

                        // With doSearchAllName true, a null or empty name arrives here and is sent
                        // unchanged, with unit code 1 or 2.
                        input.acNm = name;
                    }
                    else //faster search keyword matching
                    {
                        // Range keys use codes 3 and 4 in place of 1 and 2, and send the consonant
                        // as acNm.
                        if (format.ToString().Equals("F6_4"))
                        {
                            input.schResultUnitTpcd = "3";
                        }
                        else if (format.ToString().Equals("F6_4_2"))
                        {
                            input.schResultUnitTpcd = "4";
                        }

                        input.acNm = strName;
                    }

                    return (result = GetAccountList(client));
                }
            }
            return result;
        }

        /// <summary>
        /// 계좌번호로 계좌정보조회 서비스호출
        /// </summary>
        public IEnumerable SearchByCode(string code, AccountFormat format)
        {
            IEnumerable result = null;

            // A null or empty code returns null before any client is created.
            if (string.IsNullOrEmpty(code))
            {
                result = null;
            }
            else
            {
                AccountT ac = new AccountT();

                using (COMNCustBrCmmInfoSchWSPortTypeClient client = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
                {
                    input = new CmmUbSvcAcByAcListSchCondiVO();

                    // A leading "%" marks a registration-number search. The text after the first
                    // "%" and before any second "%" is sent with dashes removed, for example
                    // "%12-34" sends "1234".
                    if (code.Substring(0,1).Equals("%"))
                    {
                        input.invstRegno = code.Split(new char[] { '%' })[1].Replace("-", "");

                        // If nothing follows the "%", for example for "%" or "%%", the method
                        // returns null without calling the service.
                        if (input.invstRegno.Length == 0)
                            return null;

                        if (format.ToString().Equals("F6_4"))
                        {
                            input.schResultUnitTpcd = "1";
                        }
                        else if (format.ToString().Equals("F6_4_2"))
                        {
                            input.schResultUnitTpcd = "2";
                        }

                    }
                    else
                    {
                        // A code containing "-" goes to AccountNo and anything else to Acopno; the
                        // request then reads Acopno and Acopseq back from AccountT.
                        if (!string.IsNullOrEmpty(code) && code.Contains("-"))
                        {
                            ac.AccountNo = code;

                        }
                        else
                        {
                            ac.Acopno = code;
                        }

                        // A blank account number returns null here rather than querying the
                        // service.
                        if (ac.Acopno.Trim().Length == 0)
                        {
                            return null;
                        }

                        // A non-numeric Acopno, or one above Int32.MaxValue, returns null without
                        // calling the service.
                        int acopno;
                        if (!int.TryParse(ac.Acopno, out acopno))
                        {
                            return null;
                        }
                        input.acopno = acopno;
                        input.acopseq = ac.Acopseq;

                        if (format.ToString().Equals("F6_4"))
                        {
                            input.schResultUnitTpcd = "1";
                        }
                        else if (format.ToString().Equals("F6_4_2"))
                        {
                            input.schResultUnitTpcd = "2";
                        }

                    }

                    return (result = GetAccountList(client));
                }
            }

            return result;
        }

        /// <summary>
        /// 계좌조회
        /// </summary>
        private IEnumerable GetAccountList(COMNCustBrCmmInfoSchWSPortTypeClient client)
        {
            IList<AccountT> Accounts = new BindingList<AccountT>();

            // Unlike the retirement-pension request, this one carries accacd and no search type or
            // user fields.
            input.svcCd = this.requestCondiVO.svcCd;
            input.tmnStopAcSchYn = requestCondiVO.tmnStopAcSchYn;
            input.accacd = this.requestCondiVO.accacd;

            int i = 0;
            if (requestCondiVO.svcCdArrang == null)
            {
                i = 0;
            }
            else
            {
                i = requestCondiVO.svcCdArrang.Length;
                // The arrays are copied element by element into new arrays; a null source array is
                // simply not sent.
                input.svcCdArrang = new string[i];
            }
            for (int j = 0; j < i; j++)
            {
                input.svcCdArrang[j] = this.requestCondiVO.svcCdArrang[j];
            }

            int k = 0;
            if (requestCondiVO.svcRoleCd == null)
            {
                k = 0;
            }
            else
            {
                k = requestCondiVO.svcRoleCd.Length;
                input.svcRoleCd = new string[k];
            }
            for (int l = 0; l < k; l++)
            {
                input.svcRoleCd[l] = this.requestCondiVO.svcRoleCd[l];
            }

            CmmUbSvcAcByAcListSchResultVO[] output = client.retrieveCmmUbSvcAcByAcList(input);

            // Only the first row's status is checked: a code other than "00" throws an Exception
            // with the code in brackets followed by the message.
            if (!output[0].transResultCd.Equals("00"))
            {
                throw new Exception("[" + output[0].transResultCd + "]" + output[0].transResultMsg);
            }
            else if (!output[0].userMsgCd.Equals("COMM9003"))
            {
                return Accounts;
            }

            // Each row, the first included, becomes one AccountT. The account number becomes a
            // string, and the bond, stock and integrated numbers go to IRC_BOND, IRC_STOCK and
            // IRC_UNION.
            foreach (CmmUbSvcAcByAcListSchResultVO f in output)
            {
                Accounts.Add(
                new AccountT
                {
                    Acopno = f.acopno.ToString(),
                    Acopseq = f.acopseq,
                    Accacd = f.accacd,
                    AccountName = f.acNm,
                    AccacdNm = f.accacdNm,
                    IRC_BOND = f.bondFirno,
                    IRC_STOCK = f.stkFirno,
                    IRC_UNION = f.integFirno
                }
                );
            }

            return Accounts;
        }

        /// <summary>
        /// 계좌번호로 계좌정보조회
        ///     - 6-4-2 
        /// </summary>
        public IEnumerable SearchByCode(string code)
        {
            // Defaults to F6_4_2, so a number search sends unit code 2.
            return SearchByCode(code, AccountFormat.F6_4_2);
        }

        /// <summary>
        /// 계좌명칭으로 계좌정보조회
        ///     - 6-4-2
        /// </summary>
        public IEnumerable SearchByName(string name)
        {
            // Defaults to F6_4_2, giving code 2 for a plain name and code 4 for a range key.
            return SearchByName(name, AccountFormat.F6_4_2);
        }

        /// <summary>
        /// Fifteen fixed keys are recognised. Syllable pairs give the consonant of the left
        /// syllable, "하|A" gives "ㅎ", "A|가" gives "A", and "0|A" gives null. Everything else, null
        /// included, keeps the empty string.
        /// </summary>
        private String GetFilterKeyword(String strName)
        {
            String Result = string.Empty;

            switch (strName)
            {
                case "가|나":
                    Result = "ㄱ";
                    break;
                case "나|다":
                    Result = "ㄴ";
                    break;
                case "다|라":
                    Result = "ㄷ";
                    break;
                case "라|마":
                    Result = "ㄹ";
                    break;
                case "마|바":
                    Result = "ㅁ";
                    break;
                case "바|사":
                    Result = "ㅂ";
                    break;
                case "사|아":
                    Result = "ㅅ";
                    break;
                case "아|자":
                    Result = "ㅇ";
                    break;
                case "자|차":
                    Result = "ㅈ";
                    break;
                case "차|카":
                    Result = "ㅊ";
                    break;
                case "카|타":
                    Result = "ㅋ";
                    break;
                case "타|파":
                    Result = "ㅌ";
                    break;
                case "파|하":
                    Result = "ㅍ";
                    break;
                case "하|A":
                    Result = "ㅎ";
                    break;
                case "A|가":
                    Result = "A";
                    break;
                case "0|A":
                    Result = null;
                    break;
                default:
                    break;

            }

            return Result;
        }
    }
}
