// Stand-in for the JALDETRO SAFE web-service server: ISMG.SecnSchWS, the securities (ISIN) lookup
// over securities.xml.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServerStandIn
{
    public static class SecnSchService
    {
        public static void Register(Server server)
        {
            server.Operations["ISMG.SecnSchWS.retrieveSecnCmm"] = RetrieveSecnCmm;
        }

        /// <summary>Securities by ISIN (LIKE, "%" allowed) or Korean name, of the security and bond type when given.</summary>
        private static IEnumerable<XElement> RetrieveSecnCmm(ServiceCall call)
        {
            return call.Data.Rows("securities", "row")
                .Where(r => Lookup.Code(Lookup.Attr(r, "isin"), call.Value("isin"))
                    && Lookup.Name(Lookup.Attr(r, "korSecnNm"), call.Value("secnNm"))
                    && Lookup.Is(Lookup.Attr(r, "secnType"), call.Value("secnType"))
                    && Lookup.Is(Lookup.Attr(r, "bondType"), call.Value("bondType")))
                .Select(r => Server.Vo("SecnInfoListsVO", r, "isin", "korSecnNm"));
        }
    }
}
