// Stand-in for the JALDETRO SAFE web-service server: COMN.ConvAuthWS, the access log of switched
// users, appended to Server.AccessLogPath (one tab-separated line per record).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace ServerStandIn
{
    public static class ConvAuthService
    {
        private const string Endpoint = "COMN.ConvAuthWS.";

        private static readonly object logLock = new object();

        public static void Register(Server server)
        {
            server.Operations[Endpoint + "saveConvAuthAccessLog"] = SaveConvAuthAccessLog;
        }

        private static IEnumerable<XElement> SaveConvAuthAccessLog(ServiceCall call)
        {
            string user = call.Session.User == null ? string.Empty : (string)call.Session.User.Attribute("id");
            string line = string.Join("\t", call.Server.Now.ToString("yyyy-MM-dd HH:mm:ss"), user,
                call.Value("prgmId"), call.Value("btnNm"), call.Value("btnTypeCd"), call.Value("btnContent"),
                call.Value("rqDt"), call.Value("seq"));
            lock (logLock)
            {
                File.AppendAllText(call.Server.AccessLogPath, line + Environment.NewLine);
            }
            return new[] { new XElement("ConvAuthAccessLogResultVO", new XAttribute("result", 0)) };
        }
    }
}
