namespace JALDETRO.UIFramework.Communication.CUMG.UserMngtWS {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.2022")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMgtListsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AllinMngrCntSchUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AllinMngrCntSchUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApprFwdMngtSchUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMsgUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMsgUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserSvcMsgSendVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserRegiUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserRegiUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvcRoleNmUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAskExistYnUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserCertiListsSchResultVO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserListStatisticsUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserListStatisticsUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserHistoryVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtpInfoVo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustOapprIpVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustClsfInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddtInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActyInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserDetailInqUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserRegiSsnoUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserRegiSsnoUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AllinMngrYnModCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserEnvSetupOapprIpUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserEnvSetupOapprIpUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserDetailInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtUserSvcRoleGoodsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtUserSvcRoleAcopVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAcopDetailUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserDetailInqUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserListStatisticsByCorpUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserListStatisticsByCorpUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserListsJALDETROSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserListsJALDETROSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MgrListByCorpSchUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MgrListByCorpSchUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApprFwdMngtSchUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAskVOList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserCertiAskUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserCertiAskUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMgtListsSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtUserSvcRoleGoodsUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtUserSvcRoleGoodsUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForeignCorpValidYnVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserEnvSetupAllinMngrSchUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserEnvSetupAllinMngrSchUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserCertiListsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CorpValidCheckCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserEnvSetupAprvBizAddAssiUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserEnvSetupAprvBizAddAssiUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAuthAskUbMgrAuthRegiUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserListsSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserListsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAuthRegiUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAuthRegiUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateDelUbCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvcRoleNmUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserRegiAskUbCheckCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserTmnAskUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserTmnAskUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAskExistYnUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserCertiAskExistYnUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserListCurrentUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserListCurrentUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAuthAskDetailVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAuthAskUbMgrAuthRegiUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAuthAskVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAskVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertiIssueUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertiIssueUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AutoInformMsgUbSendCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserRegiAskUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserRegiAskUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserTmnUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserTmnUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AskProcResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserDetailInqMemSecesUbModCondiVO))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract class abstractVO : object, System.ComponentModel.INotifyPropertyChanged {
        private int resultField;
        private int pageField;
        private int pageSizeField;
        private int totalRowsField;
        private int recordStateField;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public int result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public int page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
                this.RaisePropertyChanged("page");
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public int pageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
                this.RaisePropertyChanged("pageSize");
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public int totalRows {
            get {
                return this.totalRowsField;
            }
            set {
                this.totalRowsField = value;
                this.RaisePropertyChanged("totalRows");
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public int recordState {
            get {
                return this.recordStateField;
            }
            set {
                this.recordStateField = value;
                this.RaisePropertyChanged("recordState");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
