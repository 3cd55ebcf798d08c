// Stand-in for the JALDETRO SAFE web-service server: ISMG.IssucoSchWS, the issuer lookup over
// issuers.xml.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServerStandIn
{
    public static class IssucoSchService
    {
        public static void Register(Server server)
        {
            server.Operations["ISMG.IssucoSchWS.retrieveIssucoCmm"] = RetrieveIssucoCmm;
        }

        /// <summary>Issuers by customer number (issucoNo) or name (issucoNm).</summary>
        private static IEnumerable<XElement> RetrieveIssucoCmm(ServiceCall call)
        {
            return call.Data.Rows("issuers", "row")
                .Where(r => Lookup.Code(Lookup.Attr(r, "custno"), call.Value("issucoNo"))
                    && Lookup.Name(Lookup.Attr(r, "custNm"), call.Value("issucoNm")))
                .Select(r => Server.Vo("IssucoInfoListsVO", r, "custNm", "custXpresNm", "custno"));
        }
    }
}
