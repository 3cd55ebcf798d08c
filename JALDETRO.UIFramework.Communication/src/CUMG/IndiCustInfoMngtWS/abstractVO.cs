namespace JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiCustPwdAltInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AutoInformMsgChargrCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiCustMemLoginPwdAltMngtVO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiCustStatUbIndiCustListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CrmCustClsfCdSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CrmCustClsfCdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustInfoAltHistSchUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustActyVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VocVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiCustDetailSchUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiCustDetailSchUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DtailBizdivPrgmVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvcRolePrgmVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthSchUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthSchUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiCustStatUbIndiCustListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiInfoModfDUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiCustRegiJaldetroUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiCustRegiJaldetroUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiInfoModfUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AutoInformMsgAddEmpVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AutoInformMsgChargrVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AutoInformSvcRoleVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AutoInformDtailBizdivVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AutoInformMsgRegiUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AutoInformMsgRegiUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiInfoModfUbNameSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiInfoModfDUbNameSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustAddtDetailUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeptByCrmCustUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiInfoModfUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndiInfoModfDUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultVO))]
    public abstract partial class abstractVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int resultField;
        
        private int pageField;
        
        private int pageSizeField;
        
        private int totalRowsField;
        
        private int recordStateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
