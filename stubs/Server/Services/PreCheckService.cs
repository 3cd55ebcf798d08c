// Stand-in for the JALDETRO SAFE web-service server: COMN.PreCheckWS, the warm-up ping.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServerStandIn
{
    public static class PreCheckService
    {
        public static void Register(Server server)
        {
            server.Operations["COMN.PreCheckWS.preCheck"] = call => Enumerable.Empty<XElement>();
        }
    }
}
