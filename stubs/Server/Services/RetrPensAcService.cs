// Stand-in for the JALDETRO SAFE web-service server: FLED.RetrPensAcWS, the retirement-pension
// account search over pensionaccounts.xml (accounts as in accounts.xml, with their participating
// organisation).
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServerStandIn
{
    public static class RetrPensAcService
    {
        public static void Register(Server server)
        {
            server.Operations["FLED.RetrPensAcWS.searchRetrPensAc"] = SearchRetrPensAc;
        }

        /// <summary>
        /// Accounts by number (acopno, and acopseq when given) or by name (schResultUnitTpcd 1 and 2:
        /// names containing acNm; 3 and 4: names starting with the initial acNm); no number and no name
        /// gives every account. Units 2 and 4 give one row per account class, the others one row per
        /// account. Every row says transResultCd "00"; userMsgCd "COMM9003" when rows were found,
        /// otherwise a single row with "COMM9002".
        /// </summary>
        private static IEnumerable<XElement> SearchRetrPensAc(ServiceCall call)
        {
            string unit = call.Value("schResultUnitTpcd");
            string acopno = call.Value("acopno");
            string acopseq = call.Value("acopseq");
            string name = call.Value("acNm") ?? string.Empty;
            IEnumerable<XElement> accounts = call.Data.Rows("pensionaccounts", "account");
            if (!string.IsNullOrEmpty(acopno))
            {
                int number;
                accounts = accounts.Where(a => int.TryParse(acopno, out number)
                    && int.Parse(Lookup.Attr(a, "acopno")) == number
                    && (string.IsNullOrEmpty(acopseq) || Lookup.Attr(a, "acopseq") == acopseq));
            }
            else if (unit == "3" || unit == "4")
            {
                accounts = accounts.Where(a => CustBrCmmInfoSchService.StartsWithInitial(Lookup.Attr(a, "acNm"), name));
            }
            else
            {
                accounts = accounts.Where(a => Lookup.Attr(a, "acNm").Contains(name));
            }

            bool perClass = unit == "2" || unit == "4";
            List<XElement> rows = new List<XElement>();
            foreach (XElement account in accounts)
            {
                IEnumerable<XElement> classes = account.Elements("class");
                foreach (XElement accountClass in perClass ? classes : classes.Take(1))
                {
                    rows.Add(new XElement("RetrPensAcSrchResultVO",
                        new XElement("acNm", Lookup.Attr(account, "acNm")),
                        new XElement("accacd", Lookup.Attr(accountClass, "accacd")),
                        new XElement("accacdNm", Lookup.Attr(accountClass, "accacdNm")),
                        new XElement("acopno", Lookup.Attr(account, "acopno")),
                        new XElement("acopseq", Lookup.Attr(account, "acopseq")),
                        new XElement("partiOrgCd", Lookup.Attr(account, "partiOrgCd")),
                        new XElement("transResultCd", "00"),
                        new XElement("transResultMsg", "정상 처리되었습니다."),
                        new XElement("userMsgCd", "COMM9003")));
                }
            }
            if (rows.Count == 0)
            {
                rows.Add(new XElement("RetrPensAcSrchResultVO",
                    new XElement("transResultCd", "00"),
                    new XElement("transResultMsg", "조회된 내용이 없습니다."),
                    new XElement("userMsgCd", "COMM9002")));
            }
            return rows;
        }
    }
}
