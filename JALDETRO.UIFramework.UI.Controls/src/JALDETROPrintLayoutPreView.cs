/*
 * Button that opens an OZ report viewer for a file-layout report each time it is clicked.
 * LayoutShow reads CustNm, ViewID, BtnNm and UserTpcd at click time, so they must be set before
 * the click. CustNm goes straight into the form parameters. The other three are packed into one
 * UDS parameter string, which is appended to each of four output type names. The Btm subclass adds
 * nothing but a distinct type.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Effects;
using System.Collections;
using OzReporter;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETROPrintLayoutPreView : JALDETROButtonBase
    {
        /// <summary>
        /// Stored only by the one-argument constructor.
        /// </summary>
        private DependencyObject Rader;

        /// <summary>
        /// Both constructors hook the same click handler; the click logging from JALDETROButtonBase
        /// also runs, because the base constructor runs first.
        /// </summary>
        public JALDETROPrintLayoutPreView(DependencyObject rader) 
        {
            Rader = rader;
            this.Click += (JALDETROPrintLayoutPreView_Click);
        }

        public JALDETROPrintLayoutPreView()
        {
            this.Click += (JALDETROPrintLayoutPreView_Click);
        }

        private void JALDETROPrintLayoutPreView_Click(object sender, RoutedEventArgs e)
        {
            LayoutShow();
        }

        #region Methods
        /// <summary>ozr Report 창 Open 이벤트</summary>
        private void LayoutShow()
        {
            // CUST_NM receives CustNm as it is, so a value that was never set is passed as null.
            IDictionary<string, string> paramList = new Dictionary<string, string>();
            paramList.Add("CUST_NM", custNm);
            // The same PRGM_ID, LNK_BTN_NM and USER_TPCD map is formatted by OZUtil.MakeUDSParam
            // and appended to each of the four output type names below.
            System.Collections.Specialized.NameValueCollection udsParamMap = new System.Collections.Specialized.NameValueCollection();
            udsParamMap.Add("PRGM_ID", viewID);
            udsParamMap.Add("LNK_BTN_NM", btnNm);
            udsParamMap.Add("USER_TPCD", userTpcd);
            string abcInfo = "jaldetro.safe.bcb.fsgm.xda.fileLayout.SelectFileLayoutAbcInfoOutput";
            string scmntContent = "jaldetro.safe.bcb.fsgm.xda.fileLayout.SelectFileLayoutScmntContentOutput";
            string lnkPrgm = "jaldetro.safe.bcb.fsgm.xda.fileLayout.SelectFileLayoutLnkPrgmOutput";
            string field = "jaldetro.safe.bcb.fsgm.xda.fileLayout.SelectFileLayoutFieldOutput";
            paramList.Add("P_PARAM_ABC_INFO", abcInfo + OZUtil.MakeUDSParam(udsParamMap));
            paramList.Add("P_PARAM_SCMNT_CONTENT", scmntContent + OZUtil.MakeUDSParam(udsParamMap));
            paramList.Add("P_PARAM_LNK_PRGM", lnkPrgm + OZUtil.MakeUDSParam(udsParamMap));
            paramList.Add("P_PARAM_FIELD", field + OZUtil.MakeUDSParam(udsParamMap));

            OzReportParam ozrParam = new OzReportParam()
            {                
                FormParamList = paramList
            };
            ozrParam.ReportName = "BCB_FSGM01002V_02.ozr";
            ozrParam.OdiName = "BCB_FSGM01002V_02";//레이아웃 리포트
            ozrParam.Category = "BCB/FSGM";
            // A new viewer is created on every click, along with a new parameter set.
            JALDETROOzReportViewer ozReportViwer =  new JALDETROOzReportViewer();
            ozReportViwer.Show(ozrParam);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Plain backing fields with no change notification; the values take effect only on the
        /// next click.
        /// </summary>
        public string CustNm { get { return custNm; } set { custNm = value; } }
        private string custNm;
        public string UserTpcd { get { return userTpcd; } set { userTpcd = value; } }
        private string userTpcd;
        public string ViewID { get { return viewID; } set { viewID = value; } }
        private string viewID;
        public string BtnNm { get { return btnNm; } set { btnNm = value; } }
        private string btnNm;

       



        #endregion

    }

    public class JALDETROPrintLayoutPreViewBtm : JALDETROPrintLayoutPreView
    {

    }
}
