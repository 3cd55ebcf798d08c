using System;
using System.IO;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Common.Util;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.PreCheckWS;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.DataModel.Properties;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The server stand-in, started in-process on a free loopback port over tests/Data/Services, with
    /// the settings pointing the service address at it. Test classes that call services join the
    /// "ServiceCalls" collection so that they share it.
    /// </summary>
    public class ServiceServerFixture : IDisposable
    {
        public ServiceServerFixture()
        {
            Server = new ServerStandIn.Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Services"));
            Server.ClockOffset = TimeSpan.FromHours(3);
            Server.Start(ServerStandIn.Server.FreePort());
            Settings.Default.WEB_SERVICE_IP_ADDRESS = "127.0.0.1:" + Server.Port;
            CommunicationData.IsWebServiceEnabled = true;
        }

        public ServerStandIn.Server Server { get; private set; }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    [CollectionDefinition("ServiceCalls")]
    public class ServiceCallsCollection : ICollectionFixture<ServiceServerFixture>
    {
    }

    [Collection("ServiceCalls")]
    public class ServiceCallTests
    {
        [Fact]
        public void PreCheck_RoundTrips()
        {
            // Its reply carries no data; the session cookie it sets is what the client keeps.
            CommunicationData.SharedCookie = null;
            using (var proxy = EndpointFactory.GetProxy<COMNPreCheckWSPortTypeClient>("COMN.PreCheckWS", null, new BehaviorParameterT()))
            {
                proxy.preCheck();
            }
            Assert.StartsWith("JSESSIONID=", CommunicationData.SharedCookie);
        }

        [Fact]
        public void LoggedOutUser_SendsNothing()
        {
            CommunicationData.IsWebServiceEnabled = false;
            try
            {
                using (var proxy = EndpointFactory.GetProxy<COMNPreCheckWSPortTypeClient>("COMN.PreCheckWS"))
                {
                    Assert.Contains("로그아웃", Assert.ThrowsAny<Exception>(() => proxy.preCheck()).Message);
                }
            }
            finally
            {
                CommunicationData.IsWebServiceEnabled = true;
            }
        }

        [Fact]
        public void MessageConverter_ExpandsJsonHeaderAndJsonData()
        {
            var body = MessageConverter.ToNormalSoapBody(
                "<r><plain>1</plain><vo jsonHeader=\"[['name',{'acs':[['no','nm']]}]]\" jsonData=\"[['홍길동',[['1','a'],['2','b']]],['김영희',[]]]\" /></r>");
            Assert.Equal(
                "<r><plain>1</plain><vo><name>홍길동</name><acs><no>1</no><nm>a</nm></acs><acs><no>2</no><nm>b</nm></acs></vo><vo><name>김영희</name></vo></r>",
                body.ToString(System.Xml.Linq.SaveOptions.DisableFormatting));

            // A nested entry whose own header nests again.
            body = MessageConverter.ToNormalSoapBody(
                "<r><vo jsonHeader=\"[['name',{'acs':[['no',{'txs':[['amt']]}]]}]]\" jsonData=\"[['홍길동',[['1',[['10'],['20']]]]]]\" /></r>");
            Assert.Equal(
                "<r><vo><name>홍길동</name><acs><no>1</no><txs><amt>10</amt></txs><txs><amt>20</amt></txs></acs></vo></r>",
                body.ToString(System.Xml.Linq.SaveOptions.DisableFormatting));
        }

        [Fact]
        public void MessageConverter_BadXml_RaisesParseExceptionWithTheFailingTag()
        {
            var error = Assert.Throws<ParseException>(() => MessageConverter.ToNormalSoapBody("<r>\n<a>1</a>\n<b>2</c></r>"));
            Assert.Equal("</c>", error.Message);
        }
    }
}
