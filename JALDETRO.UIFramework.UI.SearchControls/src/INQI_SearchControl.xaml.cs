/*
 * Account-inquiry control that keeps the current AcListsVO as SearchCondition and reports changes
 * through INotifyPropertyChanged so that bindings refresh. The button passes that object as dialog
 * input to the shell's view manager. Only when the dialog returns true is the chosen record read
 * from the parameter's Output and assigned back, which raises the change notification.
 */
using System.ComponentModel;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls.CMCS.AccntIdfr;
using JALDETRO.UIFramework.UI.Controls.CMCS.AcInqiWS;
using JALDETRO.UIFramework.Communication;


namespace JALDETRO.UIFramework.UI.Controls
{
    public partial class INQI_SearchControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as an empty object, so the first dialog opens with a non-null input.
        /// </summary>
        private AcListsVO searchCondition = new AcListsVO();
        public AcListsVO SearchCondition
        {
            get { return searchCondition; }
            set
            {
                searchCondition = value;
                OnPropertyChanged("SearchCondition");
            }
        } 


        public INQI_SearchControl()
        {
            InitializeComponent();
        }


        #region Popup
        /// <summary>
        /// 이섹션에서도 폼팝업이 열림
        /// </summary>
        private void OpenSearchDlg_Click(object sender, RoutedEventArgs e)
        {
            DialogParameter param = new DialogParameter();
            param.Header = "계좌 조회";
            param.HideOKButton = true;
            param.CancelButtonTitle = "닫기";
            param.Standardization = "Standard";
            param.Input = SearchCondition;

            IShell shell = Application.Current.MainWindow as IShell;
            // A false or null result keeps the current condition; an Output that is not an
            // AcListsVO becomes null through the "as" cast.
            if(shell.ViewManager.ShowDialog("KSDUIFrameworkUIControlsINQI_SearchControl_Dialog", param) == true)
            {
                this.SearchCondition = param.Output as AcListsVO;
            }
        }
        #endregion

        #region Interface

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Reading the delegate into a local first means a handler removed between the null
            // check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if(handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
