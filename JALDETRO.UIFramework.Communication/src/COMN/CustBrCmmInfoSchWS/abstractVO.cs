namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcIdfiListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmmUbAcListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmmUbAcListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmmUbSvcAcByAcListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmmUbSvcAcByAcListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmmUbSvcByAcListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmmUbSvcByAcListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmmUbSvcRoleByAcListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CmmUbSvcRoleByAcListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustBrDeptListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustBrDeptListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeptListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeptListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuDtailBizdivVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuPrgmVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuSvcRoleAcVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuSvcRoleGoodsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuSvcRoleVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StaffAddDutiesContentSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StaffListSchCondiUbCustBrVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StaffListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StaffListSchResultUbCustBrVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StaffListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StimeUseImpossRoleGroupNoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StimeUseImpossRoleGroupNoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvcRoleVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserCustListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMenuAuthSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMenuAuthSchCondiVO_1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMenuAuthSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMenuListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMenuListSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserSvcRoleSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserSvcRoleVO))]
    public abstract partial class abstractVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int resultField;

        private int pageField;

        private int pageSizeField;

        private int totalRowsField;

        private int recordStateField;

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
