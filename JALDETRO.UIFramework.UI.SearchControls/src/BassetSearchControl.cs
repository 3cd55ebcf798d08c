/*
 * Provides a lookup control for standard base-asset codes and the service it queries. The control
 * sets its column titles and the result property paths stndBassetCd and stndBassetNm. It then
 * creates a BassetSearchService and hands it the control's own requestVo, so every search reuses
 * that one condition object. SortCd on the control is forwarded to the service, which copies it
 * into the condition on each search. CodeSelectedEventArgs carries a chosen item to event
 * handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Utils;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class BassetSearchControl : CommonSearchControl
    {
        public BassetCdSchCondiVO SearchConditionVO
        {
            get { return (BassetCdSchCondiVO)GetValue(SearchConditionVOProperty); }
            set { SetValue(SearchConditionVOProperty, value); }
        }

        BassetCdSchCondiVO requestVo = new BassetCdSchCondiVO();

        public static readonly DependencyProperty SearchConditionVOProperty = DependencyProperty.Register
            ("SearchConditionVO", typeof(BassetCdSchCondiVO), typeof(BassetSearchControl), new PropertyMetadata(new BassetCdSchCondiVO()));

        public BassetSearchControl()
        {
            CodeTitle = "기초자산코드";
            NameTitle = "기초자산명";
            CodePath = "stndBassetCd";
            NamePath = "stndBassetNm";
            // The cast on the next line and the casts in SortCd assume CodeSearchService stays a
            // BassetSearchService; assigning any other type later makes them throw
            // InvalidCastException.
            CodeSearchService = new BassetSearchService();
            ((BassetSearchService)CodeSearchService).requestVo = requestVo;
        }
        public string SortCd
        {
            get { return ((BassetSearchService)CodeSearchService).SortCd; }
            set { ((BassetSearchService)CodeSearchService).SortCd = value; }
        }
    }

    public class BassetSearchService : ICodeSearchService
    {
        public BassetCdSchCondiVO requestVo { get; set; }

        #region ICodeSearchService 멤버

        public System.Collections.IEnumerable SearchByCode(string code)
        {
            // If requestVo was set to null, a fresh condition is created so the call still has an
            // object to fill.
            if (requestVo == null)
            {
                requestVo = new BassetCdSchCondiVO();
            }
            // A code search blanks the name so only the code filters; SearchByName does the
            // reverse.
            requestVo.stndBassetCd = code;
            requestVo.stndBassetNm = string.Empty;
            requestVo.stndBassetSortCd = _sortCd;
            return Search(requestVo); 
        }

        public System.Collections.IEnumerable SearchByName(string name)
        {
            if (requestVo == null)
            {
                requestVo = new BassetCdSchCondiVO();
            }
            requestVo.stndBassetCd = string.Empty;
            requestVo.stndBassetNm = name;
            requestVo.stndBassetSortCd = _sortCd;
            return Search(requestVo); 
        }
        #endregion

        private string _sortCd;

        public string SortCd
        {
            get { return _sortCd; }
            set { _sortCd = value; }
        }

        private IEnumerable Search(object vo)
        {
            // A new proxy is created for each search and disposed when the method returns.
            using (SMGSecnMngtWSPortTypeClient client = EndpointFactory.GetProxy<SMGSecnMngtWSPortTypeClient>("ISMG.SecnMngtWS"))
            {
                // After the call the code and name are cleared on the shared condition, so a later
                // search does not inherit them; the sort code is left in place.
                IEnumerable results = client.schDeriCombiStndBassetCd(vo as BassetCdSchCondiVO);
                (vo as BassetCdSchCondiVO).stndBassetCd = string.Empty;
                (vo as BassetCdSchCondiVO).stndBassetNm = string.Empty;
                return results;
            }
        }
    }

    public class CodeSelectedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        /// <value>The selected item.</value>
        public object SelectedItem { get; set; }

        public CodeSelectedEventArgs(object selectedItem)
        {
            SelectedItem = selectedItem;
        }
    }
}
