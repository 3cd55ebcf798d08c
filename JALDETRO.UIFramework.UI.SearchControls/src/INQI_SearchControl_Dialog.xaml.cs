/*
 * Popup that searches accounts in one of two modes and returns the double-clicked row. OnLoaded
 * takes the caller's AcListsVO from the dialog argument as SearchCondition. The search button
 * disables itself and queues DoSearch as long-running work with DoBinding as its follow-up:
 * DoSearch stores the web-service result in the list field, and DoBinding copies those rows into
 * the bound AccountList and re-enables the button. A double-click writes the active grid record's
 * data item to the argument's Output and sets DialogResult true, the value INQI_SearchControl
 * checks before reading Output.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.Collections.Generic;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Security;

using Infragistics.Windows.DataPresenter;
using JALDETRO.UIFramework.UI.Controls.CMCS.AcInqiWS;

using JALDETRO.UIFramework.Communication;
using System.Collections;
using System.ServiceModel;

namespace JALDETRO.UIFramework.UI.Controls
{
    public partial class INQI_SearchControl_Dialog : PopupView
    {
        private bool searchAccount;
        public bool SearchAccount
        {
            get
            {
                return this.searchAccount;
            }
            set
            {
                this.searchAccount = value;
                this.OnPropertyChanged("SearchAccount");
            }
        }

        AcListsVO searchCondition = new AcListsVO();
        public AcListsVO SearchCondition 
        {
            get
            {
                return searchCondition;
            }
			set
            {
                searchCondition = value;

                this.OnPropertyChanged("SearchCondition");

                // Moving focus here lets the user type at once after OnLoaded assigns the caller's
                // condition; the number box is used when SearchAccount is true and the name box
                // otherwise.
                if(SearchAccount == true)
                  txtNo.Focus();
                else
                  txtName.Focus();


            }
        }

        IList<AcListsVO> accountList = new System.ComponentModel.BindingList<AcListsVO>();

        AcListsVO[] list;
        

        public INQI_SearchControl_Dialog()
        {
            InitializeComponent();
            // Number mode is the default; DoSearch sends it as inquiry type "1".
            this.SearchAccount = true;

        }

        protected override void OnLoaded()
        {
            base.OnLoaded();

            this.SearchCondition = base.Argument.Input as AcListsVO;
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            this.btnSearch.IsEnabled = false;
            // The button goes along with the work item and is re-enabled in DoBinding's finally
            // block; the result travels from DoSearch to DoBinding only through the list field, so
            // the two must run in that order.
            base.Shell.QueueLongTermWorkItem(this.DoSearch, this.DoBinding, string.Empty, this.btnSearch);
        }

        #region Interface

        public IList<AcListsVO> AccountList
        {
            get
            {
                return this.accountList;
            }
            set
            {
                this.accountList = value;
                this.OnPropertyChanged("AccountList");
            }
        }

        #endregion

        #region Private Method

        private void DoSearch()
        {
            AcInqiCondiVO param = new AcInqiCondiVO();

            param.acCacd = SearchCondition.acCacd;
            param.acNm = SearchCondition.acNm;
            param.acopNo = SearchCondition.acoprNo;
            param.acopSeq = SearchCondition.acopSeq;
            // Sends "1" when SearchAccount is true and "2" otherwise.
            param.inqiTpcd = SearchAccount ? "1" : "2";

            // Cleared first so that a call that throws leaves null; if DoBinding still runs, it
            // then returns early and keeps the previous rows.
            this.list = null;

            using (CMCSAcInqiWSPortTypeClient service = EndpointFactory.GetProxy<CMCSAcInqiWSPortTypeClient>("CMCS.AcInqiWS"))
            {
                list = service.acInqi(param);
            }            
        }

        private void DoBinding()
        {
            try
            {

                // A null result leaves the current rows in place, and the finally block still
                // re-enables the button.
                if (list == null)
                {
                    return;
                }

                accountList.Clear();

                foreach (AcListsVO account in list)
                {
                    accountList.Add(account);
                }
            }
            finally
            {
                btnSearch.IsEnabled = true;
            }
        }

        private void xamDataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DataRecord record = this.xamDataGrid.ActiveRecord as DataRecord;
            if (record == null) return;

            // Output is set before DialogResult because the caller reads it only once the dialog
            // has returned true.
            this.Argument.Output = record.DataItem;
            this.Argument.Window.DialogResult = true;            
        }

        #endregion
    }
}
