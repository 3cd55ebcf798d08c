using System;
using System.IO;
using System.Linq;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Common.Util;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Communication.COMN.LoginMngWS;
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
        private static COMNCustBrCmmInfoSchWSPortTypeClient CustBr()
        {
            return EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS");
        }

        [Fact]
        public void StaffSearch_ByName_ReturnsTheMatchingStaff()
        {
            using (var proxy = CustBr())
            {
                var staff = proxy.retrieveStaffList(new StaffListSchCondiVO { schCondi = "2", schwd = "김" });
                Assert.Equal(new[] { "10010001:김민준", "10020001:김하은" }, staff.Select(s => s.empno + ":" + s.empNm));
            }
        }

        [Fact]
        public void StaffSearch_EmptyWord_ReturnsAllStaff_AndNoMatchReturnsNull()
        {
            using (var proxy = CustBr())
            {
                Assert.Equal(3, proxy.retrieveStaffList(new StaffListSchCondiVO { schCondi = "1", schwd = "" }).Length);
                Assert.Null(proxy.retrieveStaffList(new StaffListSchCondiVO { schCondi = "1", schwd = "999" }));
            }
        }

        [Fact]
        public void DeptSearch_ReturnsTeamWithItsSection()
        {
            using (var proxy = CustBr())
            {
                var team = Assert.Single(proxy.retrieveDeptList(new DeptListSchCondiVO { schwd = "예탁" }));
                Assert.Equal("T210/예탁관리팀/S200/예탁본부", team.teamNo + "/" + team.teamNm + "/" + team.sectNo + "/" + team.sectNm);
            }
        }

        [Fact]
        public void UserSearch_ByCode_ReturnsTheUser()
        {
            using (var proxy = CustBr())
            {
                var user = Assert.Single(proxy.retrieveUserList(new UserListSchCondiVO { schcondi = "2", schwd = "900002" }));
                Assert.Equal(900002L, user.custno);
                Assert.Equal("홍길동", user.custNm);
            }
        }

        [Fact]
        public void AccountList_ByNumber_ReturnsTheAccountWithItsClasses()
        {
            using (var proxy = CustBr())
            {
                var account = Assert.Single(proxy.retrieveCmmUbAcList(new CmmUbAcListSchCondiVO { schTpcd = "1", acopno = 123456, acopseq = "1234" }));
                Assert.Equal("신한은행", account.acNm);
                Assert.Equal(new[] { "01", "02" }, account.accacd);
                Assert.Equal(new[] { "자기분", "수탁분" }, account.accacdNm);
                Assert.Equal("S1234", account.stkFirno);
            }
        }

        [Fact]
        public void Login_AcceptsAUserOfTheFile_WithOneRecordPerCategory_AndKeepsTheSessionCookie()
        {
            using (var proxy = EndpointFactory.GetProxy<COMNLoginMngWSPortTypeClient>("COMN.LoginMngWS"))
            {
                var records = proxy.loginIdPwd(new JALDETROLoginVO { USER_ID = "user01", USER_PWD = "pass1234" });
                Assert.Equal(new[] { "2001/2/외부사용자", "2002/1/내부사용자" }, records.Select(r => r.USER_REGI_SEQ + "/" + r.USER_TPCD + "/" + r.USER_TPNM));
                Assert.StartsWith("JSESSIONID=", CommunicationData.SharedCookie);
            }
        }

        [Fact]
        public void UserMenuList_GivesEachUserTheMenusItsRecordsReach_AndNoneToAnUnknownUser()
        {
            using (var proxy = CustBr())
            {
                var result = proxy.retrieveUserMenuList(new UserMenuListSchCondiVO { userRegiSeq = 2001 });
                Assert.Equal(new[] { "100:0:계좌", "110:100:계좌조회", "120:100:결제내역" }, result.menuPrgmVO.Select(m => m.menuRegiSeq + ":" + m.upMenuRegiSeq + ":" + m.menuNm));
                Assert.Equal(new[] { "R11", "R12", "R21" }, result.menuSvcRoleVO.Select(r => r.svcRoleCd));
                Assert.Equal("123456-1234-01", result.menuSvcRoleVO[0].ConvertToAccountCollection().Single().AccountNo);
                Assert.Equal("D11", Assert.Single(result.menuDtailBizdivVO).dtailBizdivCd);

                Assert.Equal(new[] { 100L, 110L }, proxy.retrieveUserMenuList(new UserMenuListSchCondiVO { userRegiSeq = 1001 }).menuPrgmVO.Select(m => m.menuRegiSeq));
                Assert.Null(proxy.retrieveUserMenuList(new UserMenuListSchCondiVO { userRegiSeq = 9999 }).menuPrgmVO);
            }
        }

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
        }

        [Fact]
        public void MessageConverter_BadXml_RaisesParseExceptionWithTheFailingTag()
        {
            var error = Assert.Throws<ParseException>(() => MessageConverter.ToNormalSoapBody("<r>\n<a>1</a>\n<b>2</c></r>"));
            Assert.Equal("</c>", error.Message);
        }
    }
}
