// Proxy pieces of ISMG.IssucoSchWS (issuers) for retrieveIssucoCmm, the operation IssucoSearchService
// calls: client, messages and VOs, written from their callers.
namespace JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS {
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssucoCmm", WrapperNamespace="http://ws.custInfoRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssucoCmmRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.custInfoRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IssucoInfoSchCondiVO IssucoInfoSchCondiVO;
        
        public retrieveIssucoCmmRequest() {
        }
        
        public retrieveIssucoCmmRequest(IssucoInfoSchCondiVO IssucoInfoSchCondiVO) {
            this.IssucoInfoSchCondiVO = IssucoInfoSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssucoCmmResponse", WrapperNamespace="http://ws.custInfoRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssucoCmmResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.custInfoRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IssucoInfoListsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IssucoInfoListsVO[] IssucoInfoListsVO;
        
        public retrieveIssucoCmmResponse() {
        }
        
        public retrieveIssucoCmmResponse(IssucoInfoListsVO[] IssucoInfoListsVO) {
            this.IssucoInfoListsVO = IssucoInfoListsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SMGIssucoSchWSPortTypeClient : System.ServiceModel.ClientBase<ISMGIssucoSchWSPortType>, ISMGIssucoSchWSPortType {
        
        public SMGIssucoSchWSPortTypeClient() {
        }
        
        public SMGIssucoSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMGIssucoSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGIssucoSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGIssucoSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoCmmResponse ISMGIssucoSchWSPortType.retrieveIssucoCmm(retrieveIssucoCmmRequest request) {
            return base.Channel.retrieveIssucoCmm(request);
        }
        
        public IssucoInfoListsVO[] retrieveIssucoCmm(IssucoInfoSchCondiVO IssucoInfoSchCondiVO) {
            retrieveIssucoCmmRequest inValue = new retrieveIssucoCmmRequest();
            inValue.IssucoInfoSchCondiVO = IssucoInfoSchCondiVO;
            retrieveIssucoCmmResponse retVal = ((ISMGIssucoSchWSPortType)(this)).retrieveIssucoCmm(inValue);
            return retVal.IssucoInfoListsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.custInfoRegi.ismg.bis.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoInfoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoInfoListsVO))]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.custInfoRegi.vo")]
    public partial class IssucoInfoSchCondiVO : abstractVO {
        
        private string issucoNmField;
        
        private string issucoNoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string issucoNm {
            get {
                return this.issucoNmField;
            }
            set {
                this.issucoNmField = value;
                this.RaisePropertyChanged("issucoNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string issucoNo {
            get {
                return this.issucoNoField;
            }
            set {
                this.issucoNoField = value;
                this.RaisePropertyChanged("issucoNo");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.custInfoRegi.vo")]
    public partial class IssucoInfoListsVO : abstractVO {
        
        private string custNmField;
        
        private string custXpresNmField;
        
        private string custnoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string custNm {
            get {
                return this.custNmField;
            }
            set {
                this.custNmField = value;
                this.RaisePropertyChanged("custNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string custXpresNm {
            get {
                return this.custXpresNmField;
            }
            set {
                this.custXpresNmField = value;
                this.RaisePropertyChanged("custXpresNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }
    }
}
