// Stand-in for the JALDETRO SAFE web-service server: ISMG.SecnMngtWS, of which the client calls only
// the underlying-asset lookup (schDeriCombiStndBassetCd), over bassets.xml.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServerStandIn
{
    public static class SecnMngtService
    {
        public static void Register(Server server)
        {
            server.Operations["ISMG.SecnMngtWS.schDeriCombiStndBassetCd"] = SchDeriCombiStndBassetCd;
        }

        /// <summary>Standard underlying assets by code or name, of the sort code when given.</summary>
        private static IEnumerable<XElement> SchDeriCombiStndBassetCd(ServiceCall call)
        {
            return call.Data.Rows("bassets", "row")
                .Where(r => Lookup.Code(Lookup.Attr(r, "stndBassetCd"), call.Value("stndBassetCd"))
                    && Lookup.Name(Lookup.Attr(r, "stndBassetNm"), call.Value("stndBassetNm"))
                    && Lookup.Is(Lookup.Attr(r, "stndBassetSortCd"), call.Value("stndBassetSortCd")))
                .Select(r => Server.Vo("ResultBassetCdSchCondiVO", r, "stndBassetCd", "stndBassetNm", "stndBassetSortCd"));
        }
    }
}
