// Stand-in for the JALDETRO SAFE web-service server: COMN.UserTechSuptWS, the corporate-customer
// lookup over corpcusts.xml. Its "...Json" reply is one element whose jsonHeader names the fields and
// whose jsonData holds the rows, the form the client's MessageConverter (002) expands.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServerStandIn
{
    public static class UserTechSuptService
    {
        public static void Register(Server server)
        {
            server.Operations["COMN.UserTechSuptWS.retrieveUserOposCorpCustListJson"] = RetrieveUserOposCorpCustListJson;
        }

        /// <summary>Corporate customers by number or name; nothing at all when none matches.</summary>
        private static IEnumerable<XElement> RetrieveUserOposCorpCustListJson(ServiceCall call)
        {
            string[][] rows = call.Data.Rows("corpcusts", "row")
                .Where(r => Lookup.Code(Lookup.Attr(r, "corpCustno"), call.Value("corpCustno"))
                    && Lookup.Name(Lookup.Attr(r, "corpCustNm"), call.Value("corpCustNm")))
                .Select(r => new[] { Lookup.Attr(r, "corpCustNm"), Lookup.Attr(r, "corpCustno") })
                .ToArray();
            if (rows.Length == 0)
            {
                return Enumerable.Empty<XElement>();
            }
            string data = "[" + string.Join(",", rows.Select(r => "['" + string.Join("','", r) + "']")) + "]";
            return new[]
            {
                new XElement("UserOposCorpCustSchResultJsonVO",
                    new XAttribute("jsonHeader", "[['corpCustNm','corpCustno']]"),
                    new XAttribute("jsonData", data))
            };
        }
    }
}
