// Stand-in for the JALDETRO SAFE web-service server: COMN.IfmgCmmWS, the foreign-security lookup
// over frsecs.xml.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServerStandIn
{
    public static class IfmgCmmService
    {
        public static void Register(Server server)
        {
            server.Operations["COMN.IfmgCmmWS.retrieveFrsecInfoIsinList"] = RetrieveFrsecInfoIsinList;
        }

        /// <summary>Foreign securities by ISIN, name or ticker, with their nation and exchange.</summary>
        private static IEnumerable<XElement> RetrieveFrsecInfoIsinList(ServiceCall call)
        {
            return call.Data.Rows("frsecs", "row")
                .Where(r => Lookup.Code(Lookup.Attr(r, "frsecIsin"), call.Value("frsecIsin"))
                    && Lookup.Name(Lookup.Attr(r, "frsecSecnNm"), call.Value("frsecSecnNm"))
                    && Lookup.Code(Lookup.Attr(r, "tickerCd"), call.Value("tickerCd")))
                .Select(r => Server.Vo("FrsecInfoIsinVO", r, "frsecIsin", "frsecSecnNm", "frsecifNationCd", "frsecifStkmkCd", "tickerCd"));
        }
    }
}
