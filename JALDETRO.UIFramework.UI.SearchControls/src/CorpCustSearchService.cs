/*
 * Performs corporate customer lookups by code or by name through the COMN.UserTechSuptWS web
 * service. Each public method writes its keyword into one field of a single reusable condition
 * object and blanks the other field. It then hands the object to Search, which calls the service
 * and blanks both fields again.
 */
using System.Collections;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls.COMN.UserTechSuptWS;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class CorpCustSearchService : ICodeSearchService
    {
        public UserOposCorpCustSchCondiVO CMNCorpCustSchCondiVO { get; set; }

        #region ICodeSearchService

        public IEnumerable SearchByCode(string code)
        {
            // Created on first use and reused by later searches.
            if (this.CMNCorpCustSchCondiVO == null)
            {
                this.CMNCorpCustSchCondiVO = new UserOposCorpCustSchCondiVO();
            }

            this.CMNCorpCustSchCondiVO.corpCustno = code;
            this.CMNCorpCustSchCondiVO.corpCustNm = string.Empty;

            return this.Search(this.CMNCorpCustSchCondiVO);
        }

        public IEnumerable SearchByName(string name)
        {
            if (this.CMNCorpCustSchCondiVO == null)
            {
                this.CMNCorpCustSchCondiVO = new UserOposCorpCustSchCondiVO();
            }

            this.CMNCorpCustSchCondiVO.corpCustno = string.Empty;
            this.CMNCorpCustSchCondiVO.corpCustNm = name;

            return this.Search(this.CMNCorpCustSchCondiVO);
        }
        #endregion

        private IEnumerable Search(object vo)
        {
            // A new proxy is obtained for every search and disposed when the call returns.
            using (COMNUserTechSuptWSPortTypeClient service = EndpointFactory.GetProxy<COMNUserTechSuptWSPortTypeClient>("COMN.UserTechSuptWS"))
            {
                UserOposCorpCustSchCondiVO realVO = vo as UserOposCorpCustSchCondiVO;
                IEnumerable result = service.retrieveUserOposCorpCustListJson(realVO);

                // Clearing after the call leaves no keyword behind in the shared condition object
                // for the next search.
                realVO.corpCustno = string.Empty;
                realVO.corpCustNm = string.Empty;
                return result;
            }
        }
    }
}
