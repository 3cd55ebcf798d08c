// Stand-in for the JALDETRO SAFE web-service server: RMDM.NationSchWS, the nation lookup over
// nations.xml.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServerStandIn
{
    public static class NationSchService
    {
        public static void Register(Server server)
        {
            server.Operations["RMDM.NationSchWS.retrieveNationCmm"] = RetrieveNationCmm;
        }

        /// <summary>Nations by code or name.</summary>
        private static IEnumerable<XElement> RetrieveNationCmm(ServiceCall call)
        {
            return call.Data.Rows("nations", "row")
                .Where(r => Lookup.Code(Lookup.Attr(r, "nationCd"), call.Value("nationCd"))
                    && Lookup.Name(Lookup.Attr(r, "nationNm"), call.Value("nationNm")))
                .Select(r => Server.Vo("NationInfoVO", r, "nationCd", "nationNm"));
        }
    }
}
