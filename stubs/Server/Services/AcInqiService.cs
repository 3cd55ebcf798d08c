// Stand-in for the JALDETRO SAFE web-service server: CMCS.AcInqiWS, the account inquiry of the
// account-inquiry dialog, over accounts.xml.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServerStandIn
{
    public static class AcInqiService
    {
        public static void Register(Server server)
        {
            server.Operations["CMCS.AcInqiWS.acInqi"] = AcInqi;
        }

        /// <summary>
        /// inqiTpcd "1": by account number (acopNo, and acopSeq / acCacd when given); "2": by name
        /// (acNm). One row per account class, the number as six digits.
        /// </summary>
        private static IEnumerable<XElement> AcInqi(ServiceCall call)
        {
            bool byNumber = call.Value("inqiTpcd") == "1";
            string acopNo = call.Value("acopNo");
            string acopSeq = call.Value("acopSeq");
            string acCacd = call.Value("acCacd");
            int number;
            return call.Data.Rows("accounts", "account")
                .Where(a => byNumber
                    ? (string.IsNullOrEmpty(acopNo) || (int.TryParse(acopNo, out number) && int.Parse(Lookup.Attr(a, "acopno")) == number))
                        && Lookup.Is(Lookup.Attr(a, "acopseq"), acopSeq)
                    : Lookup.Name(Lookup.Attr(a, "acNm"), call.Value("acNm")))
                .SelectMany(a => a.Elements("class")
                    .Where(c => !byNumber || Lookup.Is(Lookup.Attr(c, "accacd"), acCacd))
                    .Select(c => new XElement("AcListsVO",
                        new XElement("acCacd", Lookup.Attr(c, "accacd")),
                        new XElement("acNm", Lookup.Attr(a, "acNm")),
                        new XElement("acopSeq", Lookup.Attr(a, "acopseq")),
                        new XElement("acoprNo", int.Parse(Lookup.Attr(a, "acopno")).ToString("000000")))));
        }
    }
}
