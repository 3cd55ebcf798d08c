using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;
using JALDETRO.UIFramework.UI.Controls.COMN.IfmgCmmWS;
using JALDETRO.UIFramework.UI.Controls.COMN.UserTechSuptWS;
using JALDETRO.UIFramework.UI.Controls.FLED.RetrPensAcWS;
using JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS;
using JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The search services of 007 (account searches and the code/name lookups of the search
    /// controls), each through EndpointFactory and the message inspector to the server stand-in over
    /// tests/Data/Services.
    /// </summary>
    [Collection("ServiceCalls")]
    public class SearchServicesTests
    {
        private static string[] Numbers(IEnumerable accounts)
        {
            return accounts.Cast<AccountT>().Select(a => a.AccountNo).ToArray();
        }

        [Fact]
        public void SvcAccountSearch_ByNumberNameFilterAndEmptyInput()
        {
            var service = new SvcAccountSearchService { requestCondiVO = new CmmUbSvcAcByAcListSchCondiVO() };

            Assert.Equal(new[] { "123456-1234-01", "123456-1234-02" }, Numbers(service.SearchByCode("123456-1234")));
            var byName = service.SearchByName("농협", AccountFormat.F6_4).Cast<AccountT>().Single();
            Assert.Equal("223456-1234-01/농협은행/S3234", byName.AccountNo + "/" + byName.AccountName + "/" + byName.IRC_STOCK);
            Assert.Equal(new[] { "223456-1234-01" }, Numbers(service.SearchByName("나|다")));
            Assert.Empty(service.SearchByName("0|A").Cast<AccountT>());
            Assert.Empty(service.SearchByName("없는계좌").Cast<AccountT>());

            Assert.Null(service.SearchByCode(""));
            Assert.Null(service.SearchByCode("abc"));
            Assert.Equal(3, service.SearchByName("").Cast<AccountT>().Count());
            Assert.Null(new SvcAccountSearchService(false).SearchByName(""));
        }

        [Fact]
        public void RetirementPensionSearch_ByNumberNameAndEmptyInput()
        {
            var service = new RetirementPensionSearchService { requestCondiVO = new RetrPensAcSrchCondiVO() };

            var byNumber = service.SearchByCode("500001-0001").Cast<AccountT>().ToArray();
            Assert.Equal(new[] { "500001-0001-01", "500001-0001-02" }, Numbers(byNumber));
            Assert.All(byNumber, a => Assert.Equal("P001", a.PartiOrgCd));
            Assert.Equal(new[] { "500003-0002-01" }, Numbers(service.SearchByName("하|A")));
            Assert.Equal(new[] { "500002-0001-02" }, Numbers(service.SearchByName("다라", AccountFormat.F6_4)));

            Assert.Equal(3, service.SearchByCode("").Cast<AccountT>().Count());
            Assert.Empty(service.SearchByName("없는계좌").Cast<AccountT>());
        }

        [Fact]
        public void UnspecificAccountSearch_ByNumberRegistrationNumberNameAndEmptyInput()
        {
            var service = new UnspecificAccountSearchService();

            Assert.Equal(new[] { "123456-1234-01", "123456-1234-02" }, Numbers(service.SearchByCode("123456-1234")));
            Assert.Equal(new[] { "223456-1234" }, Numbers(service.SearchByCode("%1101-110000004", AccountFormat.F6_4)));
            var byName = service.SearchByName("신한", AccountFormat.F6_4).Cast<AccountT>().Single();
            Assert.Equal("123456-1234/B1234", byName.AccountNo + "/" + byName.IRC_BOND);
            Assert.Equal(new[] { "223456-1234-01" }, Numbers(service.SearchByName("나|다")));
            Assert.Empty(service.SearchByName("0|A").Cast<AccountT>());

            Assert.Null(service.SearchByCode(""));
            Assert.Null(service.SearchByCode("%"));
            Assert.Null(service.SearchByCode("abc"));
            Assert.Equal(3, service.SearchByName("").Cast<AccountT>().Count());
        }

        [Fact]
        public void SpecificAccountSearch_SearchesItsOwnList()
        {
            var accounts = new[]
            {
                new AccountT { AccountNo = "123456-1234-01", AccountName = "신한은행" },
                new AccountT { AccountNo = "223456-1234-01", AccountName = "농협은행" }
            };
            var specific = new SpecificAccountSearchService { SpecificAccounts = accounts };
            Assert.Equal(new[] { "123456-1234-01" }, Numbers(specific.SearchByCode("1234")));
            Assert.Null(specific.SearchByName(""));
            Assert.Equal(2, new SpecificAccountSearchService(true) { SpecificAccounts = accounts }.SearchByName("").Cast<AccountT>().Count());
        }

        [Fact]
        public void StaffTeamAndUserSearch_FindByCodeAndByName()
        {
            ICodeSearchService staff = new StaffSearchService();
            Assert.Equal(new[] { "10010001", "10010002" }, ((StaffListSchResultVO[])staff.SearchByCode("1001")).Select(s => s.empno));
            Assert.Equal(new[] { "이서연" }, ((StaffListSchResultVO[])staff.SearchByName("서연")).Select(s => s.empNm));

            Assert.Equal("T210", ((DeptListSchResultVO[])new TeamSearchService().SearchByName("예탁")).Single().teamNo);
            Assert.Equal("관리자", ((UserListSchResultVO[])new UserSearchService().SearchByCode("900001")).Single().custNm);
            Assert.Null(new UserSearchService().SearchByName("없는사용자"));
        }

        [Fact]
        public void IsinSearch_SendsTheConditionOfTheControl_AndClearsItsKeywords()
        {
            var condition = new SecnSchSchCondiVO();
            var service = new ISINSearchService { requestCondiVO = condition };

            var byCode = (SecnInfoListsVO[])service.SearchByCode("%5930");
            Assert.Equal("KR7005930003/삼성전자보통주", byCode.Single().isin + "/" + byCode.Single().korSecnNm);
            Assert.Equal(2, ((SecnInfoListsVO[])service.SearchByName("삼성")).Length);
            condition.secnType = "2";
            Assert.Equal("KR6005931F94", ((SecnInfoListsVO[])service.SearchByName("삼성")).Single().isin);
            Assert.Equal("", condition.isin + condition.secnNm);
        }

        [Fact]
        public void UnderlyingAssetSearch_KeepsTheSortCode()
        {
            var service = new BassetSearchService { SortCd = "2" };
            Assert.Equal(new[] { "005930", "005380" }, ((BassetCdSchCondiVO[])service.SearchByName("")).Select(b => b.stndBassetCd));
            Assert.Equal("2", service.requestVo.stndBassetSortCd);
            service.SortCd = null;
            Assert.Equal("코스피200", ((BassetCdSchCondiVO[])service.SearchByCode("KOSPI")).Single().stndBassetNm);
        }

        [Fact]
        public void CorporateCustomerSearch_ReadsTheJsonReply()
        {
            var service = new CorpCustSearchService();
            var customers = (UserOposCorpCustSchResultJsonVO[])service.SearchByCode("30000001");
            Assert.Equal(new[] { "3000000101:가나증권", "3000000102:다라자산운용" }, customers.Select(c => c.corpCustno + ":" + c.corpCustNm));
            Assert.Equal("3000000201", ((UserOposCorpCustSchResultJsonVO[])service.SearchByName("하나")).Single().corpCustno);
            Assert.Null(service.SearchByName("없는법인"));
        }

        [Fact]
        public void ForeignSecuritySearch_SendsTheFieldOfEachSearchAlone_AndClearsThemAfter()
        {
            var service = new IntlISINSearchService();
            var apple = ((FrsecInfoIsinVO[])service.SearchByTicker("AAPL")).Single();
            Assert.Equal("US0378331005/APPLE INC/US/NASD", apple.frsecIsin + "/" + apple.frsecSecnNm + "/" + apple.frsecifNationCd + "/" + apple.frsecifStkmkCd);
            Assert.Equal(3, ((FrsecInfoIsinVO[])service.SearchByCode("US")).Length);
            Assert.Equal("HK0700001037", ((FrsecInfoIsinVO[])service.SearchByName("텐센트")).Single().frsecIsin);
            Assert.Equal("", service.requestCondiVO.frsecIsin + service.requestCondiVO.frsecSecnNm + service.requestCondiVO.tickerCd);
        }
    }
}
