// Stand-in for the JALDETRO SAFE web-service server: COMN.CustBrCmmInfoSchWS, the common lookups of
// staff (staff.xml), departments (depts.xml), users (users.xml), accounts (accounts.xml), service
// roles (svcroles.xml) and menus (menus.xml).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServerStandIn
{
    public static class CustBrCmmInfoSchService
    {
        private const string Endpoint = "COMN.CustBrCmmInfoSchWS.";

        public static void Register(Server server)
        {
            server.Operations[Endpoint + "retrieveStaffList"] = RetrieveStaffList;
            server.Operations[Endpoint + "retrieveDeptList"] = RetrieveDeptList;
            server.Operations[Endpoint + "retrieveUserList"] = RetrieveUserList;
            server.Operations[Endpoint + "retrieveCmmUbAcList"] = RetrieveCmmUbAcList;
            server.Operations[Endpoint + "retrieveCmmUbSvcAcByAcList"] = RetrieveCmmUbSvcAcByAcList;
            server.Operations[Endpoint + "retrieveStimeUseImpossRoleGroupNo"] = RetrieveStimeUseImpossRoleGroupNo;
            server.Operations[Endpoint + "retrieveUserMenuList"] = RetrieveUserMenuList;
        }

        /// <summary>schCondi "1": employee numbers starting with schwd; "2": names containing it.</summary>
        private static IEnumerable<XElement> RetrieveStaffList(ServiceCall call)
        {
            string condition = call.Value("schCondi");
            string word = call.Value("schwd") ?? string.Empty;
            return call.Data.Rows("staff", "row")
                .Where(r => condition == "1" ? Attr(r, "empno").StartsWith(word) : Attr(r, "empNm").Contains(word))
                .Select(r => Server.Vo("StaffListSchResultVO", r, "empNm", "empno"));
        }

        /// <summary>Teams whose number starts with schwd or whose name contains it.</summary>
        private static IEnumerable<XElement> RetrieveDeptList(ServiceCall call)
        {
            string word = call.Value("schwd") ?? string.Empty;
            return call.Data.Rows("depts", "row")
                .Where(r => Attr(r, "teamNo").StartsWith(word) || Attr(r, "teamNm").Contains(word))
                .Select(r => Server.Vo("DeptListSchResultVO", r, "sectNm", "sectNo", "teamNm", "teamNo"));
        }

        /// <summary>schcondi "2": customer numbers starting with schwd; "1": names containing it.</summary>
        private static IEnumerable<XElement> RetrieveUserList(ServiceCall call)
        {
            string condition = call.Value("schcondi");
            string word = call.Value("schwd") ?? string.Empty;
            return call.Data.Rows("users", "user")
                .Where(r => condition == "2" ? Attr(r, "custno").StartsWith(word) : Attr(r, "custNm").Contains(word))
                .Select(r => Server.Vo("UserListSchResultVO", r, "custNm", "custno"));
        }

        /// <summary>
        /// schTpcd "1": by investor registration number, else by account number (acopno, and acopseq
        /// when given); "2": names containing acNm; "3": names starting with the initial beginChrt.
        /// One row per account, with all its account classes.
        /// </summary>
        private static IEnumerable<XElement> RetrieveCmmUbAcList(ServiceCall call)
        {
            IEnumerable<XElement> accounts = call.Data.Rows("accounts", "account");
            switch (call.Value("schTpcd"))
            {
                case "1":
                    accounts = accounts.Where(a => MatchesNumber(a, call.Value("invstRegno"), call.Value("acopno"), call.Value("acopseq")));
                    break;
                case "3":
                    accounts = accounts.Where(a => StartsWithInitial(Attr(a, "acNm"), call.Value("beginChrt")));
                    break;
                default:
                    accounts = accounts.Where(a => Attr(a, "acNm").Contains(call.Value("acNm") ?? string.Empty));
                    break;
            }
            return accounts.Select(a => new XElement("CmmUbAcListSchResultVO",
                new XElement("acNm", Attr(a, "acNm")),
                a.Elements("class").Select(c => new XElement("accacd", Attr(c, "accacd"))),
                a.Elements("class").Select(c => new XElement("accacdNm", Attr(c, "accacdNm"))),
                new XElement("acopno", int.Parse(Attr(a, "acopno"))),
                new XElement("acopseq", Attr(a, "acopseq")),
                new XElement("bondFirno", Attr(a, "bondFirno")),
                new XElement("integFirno", Attr(a, "integFirno")),
                new XElement("stkFirno", Attr(a, "stkFirno"))));
        }

        /// <summary>
        /// Accounts by investor registration number, account number or name (schResultUnitTpcd 1
        /// and 2: names containing acNm; 3 and 4: names starting with the initial acNm). Units 1 and
        /// 3 give one row per account, 2 and 4 one row per account class (restricted to accacd
        /// when given). Every row says transResultCd "00"; userMsgCd "COMM9003" when rows were
        /// found, otherwise a single row with "COMM9002".
        /// </summary>
        private static IEnumerable<XElement> RetrieveCmmUbSvcAcByAcList(ServiceCall call)
        {
            string unit = call.Value("schResultUnitTpcd");
            string invstRegno = call.Value("invstRegno");
            string acopno = call.Value("acopno");
            string name = call.Value("acNm") ?? string.Empty;
            IEnumerable<XElement> accounts = call.Data.Rows("accounts", "account");
            if (!string.IsNullOrEmpty(invstRegno) || (acopno != null && acopno != "0"))
            {
                accounts = accounts.Where(a => MatchesNumber(a, invstRegno, acopno, call.Value("acopseq")));
            }
            else if (unit == "3" || unit == "4")
            {
                accounts = accounts.Where(a => StartsWithInitial(Attr(a, "acNm"), name));
            }
            else
            {
                accounts = accounts.Where(a => Attr(a, "acNm").Contains(name));
            }

            string accacd = call.Value("accacd");
            bool perClass = unit == "2" || unit == "4";
            List<XElement> rows = new List<XElement>();
            foreach (XElement account in accounts)
            {
                IEnumerable<XElement> classes = account.Elements("class")
                    .Where(c => string.IsNullOrEmpty(accacd) || Attr(c, "accacd") == accacd);
                foreach (XElement accountClass in perClass ? classes : classes.Take(1))
                {
                    rows.Add(new XElement("CmmUbSvcAcByAcListSchResultVO",
                        new XElement("acNm", Attr(account, "acNm")),
                        new XElement("accacd", Attr(accountClass, "accacd")),
                        new XElement("accacdNm", Attr(accountClass, "accacdNm")),
                        new XElement("acopno", int.Parse(Attr(account, "acopno"))),
                        new XElement("acopseq", Attr(account, "acopseq")),
                        new XElement("bondFirno", Attr(account, "bondFirno")),
                        new XElement("integFirno", Attr(account, "integFirno")),
                        new XElement("stkFirno", Attr(account, "stkFirno")),
                        new XElement("transResultCd", "00"),
                        new XElement("transResultMsg", "정상 처리되었습니다."),
                        new XElement("userMsgCd", "COMM9003")));
                }
            }
            if (rows.Count == 0)
            {
                rows.Add(new XElement("CmmUbSvcAcByAcListSchResultVO",
                    new XElement("transResultCd", "00"),
                    new XElement("transResultMsg", "조회된 내용이 없습니다."),
                    new XElement("userMsgCd", "COMM9002")));
            }
            return rows;
        }

        /// <summary>The user's roles that cannot be used at the same time as another (group number not 0).</summary>
        private static IEnumerable<XElement> RetrieveStimeUseImpossRoleGroupNo(ServiceCall call)
        {
            string user = call.Value("userRegiSeq");
            return RolesOf(call, user)
                .Where(r => Attr(r, "stimeUseImpossRoleGroupNo") != "0")
                .GroupBy(r => Attr(r, "svcRoleCd")).Select(g => g.First())
                .Select(r => Server.Vo("StimeUseImpossRoleGroupNoVO", r, "svcRoleCd", "svcRoleNm"));
        }

        /// <summary>
        /// The menus that the login record's detail business divisions and service roles reach, each
        /// with its parent folders, in the order of menus.xml; with those divisions and roles (and the
        /// roles' accounts). A record with neither reaches no menu.
        /// </summary>
        private static IEnumerable<XElement> RetrieveUserMenuList(ServiceCall call)
        {
            string user = call.Value("userRegiSeq");
            XElement result = new XElement("UserMenuListSchResultVO");
            List<XElement> bizdivs = call.Data.Rows("menus", "bizdiv").Where(b => Attr(b, "userRegiSeq") == user).ToList();
            result.Add(bizdivs
                .Select(b => Rename(Server.Vo("x", b, "bizdivCd", "bizdivNm", "datsSecSetupTpcd", "dtailBizdivCd",
                    "dtailBizdivKacd", "dtailBizdivNm", "menuRegiSeq", "schXuseYn"), "menuDtailBizdivVO")));
            List<XElement> menus = call.Data.Rows("menus", "menu").ToList();
            HashSet<string> reached = new HashSet<string>();
            foreach (XElement record in bizdivs.Concat(RolesOf(call, user)))
            {
                // The menu and its folders up to the top, until one already reached.
                string seq = Attr(record, "menuRegiSeq");
                XElement menu;
                while (reached.Add(seq) && (menu = menus.Find(m => Attr(m, "menuRegiSeq") == seq)) != null)
                {
                    seq = Attr(menu, "upMenuRegiSeq");
                }
            }
            result.Add(menus.Where(m => reached.Contains(Attr(m, "menuRegiSeq")))
                .Select(m => Rename(Server.Vo("x", m, "menuDesc", "menuNm", "menuRegiSeq", "menuTpcd", "prgmId",
                    "prgmNm", "prgmShortNo", "upMenuRegiSeq"), "menuPrgmVO")));
            result.Add(RolesOf(call, user).Select(r =>
            {
                XElement role = Rename(Server.Vo("x", r, "menuRegiSeq", "custno", "svcCd", "svcNm", "svcRoleCd", "svcRoleNm",
                    "svcUseLimitTpcd", "apprvTpcd", "stimeUseImpossRoleGroupNo", "datsSecuSetupTpcd", "dupSvcRoleOptYn"), "menuSvcRoleVO");
                role.Add(r.Elements("ac").Select(a => Rename(Server.Vo("x", a, "acNm", "accacd", "acopno", "acopseq"), "menuSvcRoleAcVO")));
                return role;
            }));
            return new[] { result };
        }

        private static IEnumerable<XElement> RolesOf(ServiceCall call, string userRegiSeq)
        {
            return call.Data.Rows("svcroles", "role").Where(r => Attr(r, "userRegiSeq") == userRegiSeq);
        }

        private static bool MatchesNumber(XElement account, string invstRegno, string acopno, string acopseq)
        {
            if (!string.IsNullOrEmpty(invstRegno))
            {
                return Attr(account, "invstRegno") == invstRegno;
            }
            int number;
            return int.TryParse(acopno, out number)
                && int.Parse(Attr(account, "acopno")) == number
                && (string.IsNullOrEmpty(acopseq) || Attr(account, "acopseq") == acopseq);
        }

        /// <summary>
        /// Whether a name starts with an initial consonant (ㄱ…ㅎ, a syllable of that consonant and
        /// its tense form included) or, for "A", with a Latin letter.
        /// </summary>
        internal static bool StartsWithInitial(string name, string initial)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(initial))
            {
                return false;
            }
            char first = name[0];
            if (initial == "A")
            {
                return (first >= 'A' && first <= 'Z') || (first >= 'a' && first <= 'z');
            }
            const string initials = "ㄱㄲㄴㄷㄸㄹㅁㅂㅃㅅㅆㅇㅈㅉㅊㅋㅌㅍㅎ";
            if (first < '가' || first > '힣')
            {
                return false;
            }
            char consonant = initials[(first - '가') / 588];
            string plain = "ㄲㄸㅃㅆㅉ".IndexOf(consonant) >= 0 ? initials[initials.IndexOf(consonant) - 1].ToString() : consonant.ToString();
            return plain == initial;
        }

        private static XElement Rename(XElement element, string name)
        {
            element.Name = name;
            return element;
        }

        private static string Attr(XElement row, string name)
        {
            return (string)row.Attribute(name) ?? string.Empty;
        }
    }
}
