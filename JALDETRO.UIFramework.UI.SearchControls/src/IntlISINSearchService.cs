/*
 * ISIN search backend for the search panel. Each Search method writes its one criterion into the
 * shared requestCondiVO, blanks the other two, and calls Search, which sends the object through a
 * COMN.IfmgCmmWS proxy and returns the service's list. requestCondiVO is created on first use and
 * then reused, so any other values set on it persist between calls; only the three criteria are
 * rewritten.
 */
using System;
using System.Collections.Generic;

using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls.COMN.IfmgCmmWS;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class IntlISINSearchService : IIntlCodeSearchService
    {
        public FrsecInfoIsinSchCondiVO requestCondiVO { get; set; }

        public System.Collections.IEnumerable SearchByCode(String code)
        {
            if (requestCondiVO == null)
            {
                requestCondiVO = new FrsecInfoIsinSchCondiVO();
            }

            requestCondiVO.frsecIsin = code;
            requestCondiVO.frsecSecnNm = String.Empty;
            requestCondiVO.tickerCd = String.Empty;

            return Search(requestCondiVO);
        }

        public System.Collections.IEnumerable SearchByName(String name)
        {
            if (requestCondiVO == null)
            {
                requestCondiVO = new FrsecInfoIsinSchCondiVO();
            }

            requestCondiVO.frsecIsin = String.Empty;
            requestCondiVO.frsecSecnNm = name;
            requestCondiVO.tickerCd = String.Empty;

            return Search(requestCondiVO);
        }

        public System.Collections.IEnumerable SearchByTicker(String ticker)
        {
            if (requestCondiVO == null)
            {
                requestCondiVO = new FrsecInfoIsinSchCondiVO();
            }

            requestCondiVO.frsecIsin = String.Empty;
            requestCondiVO.frsecSecnNm = String.Empty;
            requestCondiVO.tickerCd = ticker;

            return Search(requestCondiVO);
        }

        /// <summary>
        /// Opens a new proxy for each call and disposes it through using. After a successful call
        /// the three criteria are blanked, but an exception from the service skips that reset and
        /// propagates to the caller.
        /// </summary>
        private System.Collections.IEnumerable Search(Object vo)
        {
            // service proxy 
            using (COMNIfmgCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNIfmgCmmWSPortTypeClient>("COMN.IfmgCmmWS"))
            {
                var retVO = vo as FrsecInfoIsinSchCondiVO;

                var lst = proxy.retrieveFrsecInfoIsinList(retVO);

                retVO.frsecIsin = String.Empty;
                retVO.frsecSecnNm = String.Empty;
                retVO.tickerCd = String.Empty;

                return lst;
            }
        }
    }
}
