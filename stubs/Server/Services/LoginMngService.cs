// Stand-in for the JALDETRO SAFE web-service server: COMN.LoginMngWS sign-in over users.xml. A plain
// stand-in, no real authentication: a user of the file with the right password is accepted (one
// JALDETROLoginVO per login category), anyone else is refused with a SOAP fault.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServerStandIn
{
    public static class LoginMngService
    {
        private const string Endpoint = "COMN.LoginMngWS.";

        public const string RefusedMessage = "아이디 또는 비밀번호가 올바르지 않습니다.";

        public static void Register(Server server)
        {
            server.Operations[Endpoint + "loginIdPwd"] = LoginIdPwd;
        }

        private static IEnumerable<XElement> LoginIdPwd(ServiceCall call)
        {
            string id = call.Value("USER_ID");
            string password = call.Value("USER_PWD");
            XElement user = call.Data.Rows("users", "user").FirstOrDefault(u =>
                !string.IsNullOrEmpty(id) && (string)u.Attribute("id") == id && (string)u.Attribute("password") == password);
            if (user == null)
            {
                throw new ServiceFault(RefusedMessage);
            }
            call.Session.User = user;
            return user.Elements("category").Select(c => new XElement("JALDETROLoginVO_response",
                new XElement("CUST_NM", (string)user.Attribute("custNm")),
                new XElement("USER_ID", id),
                new XElement("USER_REGI_SEQ", (string)c.Attribute("USER_REGI_SEQ")),
                new XElement("USER_TPCD", (string)c.Attribute("USER_TPCD")),
                new XElement("USER_TPNM", (string)c.Attribute("USER_TPNM"))));
        }
    }
}
