/*
 * Looks up retirement-pension accounts through the FLED.RetrPensAcWS web service and returns them
 * as a BindingList of AccountT. SearchByName and SearchByCode each open a proxy client, rebuild
 * the shared input request from the name or account number and the chosen AccountFormat, then pass
 * the client to GetAccountList. GetAccountList adds the fields from requestCondiVO, calls
 * searchRetrPensAc and maps the reply rows. requestCondiVO must be set before any search reaches
 * GetAccountList, because its fields are read without a null check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;

using JALDETRO.UIFramework.UI.Controls.FLED.RetrPensAcWS;

namespace JALDETRO.UIFramework.UI.Controls.AccountSearch
{
    public class RetirementPensionSearchService : ICodeSearchServiceEx
    {
        /// <summary>
        /// Request object shared by the search methods and GetAccountList; each search replaces it
        /// before filling it, so no values from an earlier call carry over.
        /// </summary>
        private RetrPensAcSrchCondiVO input = new RetrPensAcSrchCondiVO();

        public RetirementPensionSearchService()
        {
        }

        /// <summary>
        /// 서비스 전달 요청 값
        /// </summary>        
        public global::JALDETRO.UIFramework.UI.Controls.FLED.RetrPensAcWS.RetrPensAcSrchCondiVO requestCondiVO { get; set; }

        /// <summary>
        /// 계좌명칭으로 계좌정보조회 서비스호출
        /// </summary>
        public IEnumerable SearchByName(string name, AccountFormat format)
        {
            IEnumerable result = null;

            using (FLEDRetrPensAcWSPortTypeClient client = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<FLEDRetrPensAcWSPortTypeClient>("FLED.RetrPensAcWS"))
            {
                input = new RetrPensAcSrchCondiVO();

                // A range key becomes one initial consonant, for example "다|라" gives "ㄷ". "0|A"
                // gives null, and any other text, null included, gives an empty string.
                string strName = GetFilterKeyword(name);

                // Only "0|A" reaches this branch; it returns an empty list without calling the
                // service, and the using block still disposes the client.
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

                    input.acNm = name;
                }
                else //faster search keyword matching
                {
                    // For a range key, codes 3 and 4 replace 1 and 2, and acNm carries the
                    // consonant, for example "ㄱ" for "가|나".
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

        /// <summary>
        /// 계좌번호로 계좌정보조회 서비스호출
        /// </summary>
        public IEnumerable SearchByCode(string code, AccountFormat format)
        {
            IEnumerable result = null;
            
            AccountT ac = new AccountT();

            using (FLEDRetrPensAcWSPortTypeClient client = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<FLEDRetrPensAcWSPortTypeClient>("FLED.RetrPensAcWS"))
            {
                input = new RetrPensAcSrchCondiVO();

                // A code containing "-" goes to AccountNo, and other text goes straight to Acopno;
                // the request then reads Acopno and Acopseq back from AccountT, so it depends on
                // how AccountT derives them from an AccountNo.
                if (!string.IsNullOrEmpty(code) && code.Contains("-"))
                {
                    ac.AccountNo = code;

                }
                else
                {
                    ac.Acopno = code;
                }

                // A blank account number still calls the service, with a request that has no
                // account number or unit code set.
                if (ac.Acopno.Trim().Length == 0)
                {
                    return GetAccountList(client);
                }

                input.acopno = ac.Acopno;
                input.acopseq = ac.Acopseq;

                if (format.ToString().Equals("F6_4"))
                {
                    input.schResultUnitTpcd = "1";
                }
                else if (format.ToString().Equals("F6_4_2"))
                {
                    input.schResultUnitTpcd = "2";
                }

                return (result = GetAccountList(client));
            }
        }

        /// <summary>
        /// 퇴직연금 계좌조회
        /// </summary>
        private IEnumerable GetAccountList(FLEDRetrPensAcWSPortTypeClient client)
        {
            IList<AccountT> Accounts = new BindingList<AccountT>();

            // These fields are copied on every call, so changes to requestCondiVO between searches
            // take effect on the next search.
            input.svcCd = this.requestCondiVO.svcCd;
            input.tmnStopAcSchYn = requestCondiVO.tmnStopAcSchYn;
            input.schType = this.requestCondiVO.schType;
            input.userId = this.requestCondiVO.userId;
            input.userType = this.requestCondiVO.userType;

            int i = 0;
            // Each array is copied into a new array, so input never holds the caller's array; a
            // null source leaves the field as the fresh request had it.
            if (requestCondiVO.svcCdArrang == null)
            {
                i = 0;
            }
            else
            {
                i = requestCondiVO.svcCdArrang.Length;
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
            
            RetrPensAcSrchResultVO[] output = client.searchRetrPensAc(input);
 
            // Only the first row's status is checked. A code other than "00" throws an Exception
            // whose message is the code in brackets followed by transResultMsg.
            if (!output[0].transResultCd.Equals("00"))
            {
                throw new Exception("[" + output[0].transResultCd + "]" + output[0].transResultMsg);
            }
            else if (!output[0].userMsgCd.Equals("COMM9003"))
            {
                return Accounts;
            }

            // Every returned row, the first included, becomes one AccountT, with the numeric
            // acopno turned into a string.
            foreach (RetrPensAcSrchResultVO f in output)
            {
                Accounts.Add(
                new AccountT
                {
                    Acopno = f.acopno.ToString(),
                    Acopseq = f.acopseq,
                    PartiOrgCd = f.partiOrgCd,
                    Accacd = f.accacd,
                    AccountName = f.acNm,
                    AccacdNm = f.accacdNm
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
            // Defaults to F6_4_2, which selects result unit code 2.
            return SearchByCode(code, AccountFormat.F6_4_2);
        }

        /// <summary>
        /// 계좌명칭으로 계좌정보조회
        ///     - 6-4-2
        /// </summary>
        public IEnumerable SearchByName(string name)
        {
            // Defaults to F6_4_2, so a plain name search uses code 2 and a range key uses code 4.
            return SearchByName(name, AccountFormat.F6_4_2);
        }

        /// <summary>
        /// Fifteen fixed keys each map to a result: the syllable pairs map to the consonant of the
        /// left syllable, "하|A" to "ㅎ", and "A|가" to "A". The default case keeps the empty string,
        /// which callers read as "send the name unchanged".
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
