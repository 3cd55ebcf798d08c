// Proxy pieces of COMN.IfmgCmmWS (foreign securities) for retrieveFrsecInfoIsinList, the operation
// IntlISINSearchService calls: client, messages and VOs, written from their callers.
namespace JALDETRO.UIFramework.UI.Controls.COMN.IfmgCmmWS {
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrsecInfoIsinList", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFrsecInfoIsinListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FrsecInfoIsinSchCondiVO FrsecInfoIsinSchCondiVO;
        
        public retrieveFrsecInfoIsinListRequest() {
        }
        
        public retrieveFrsecInfoIsinListRequest(FrsecInfoIsinSchCondiVO FrsecInfoIsinSchCondiVO) {
            this.FrsecInfoIsinSchCondiVO = FrsecInfoIsinSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrsecInfoIsinListResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFrsecInfoIsinListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FrsecInfoIsinVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FrsecInfoIsinVO[] FrsecInfoIsinVO;
        
        public retrieveFrsecInfoIsinListResponse() {
        }
        
        public retrieveFrsecInfoIsinListResponse(FrsecInfoIsinVO[] FrsecInfoIsinVO) {
            this.FrsecInfoIsinVO = FrsecInfoIsinVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class COMNIfmgCmmWSPortTypeClient : System.ServiceModel.ClientBase<COMNIfmgCmmWSPortType>, COMNIfmgCmmWSPortType {
        
        public COMNIfmgCmmWSPortTypeClient() {
        }
        
        public COMNIfmgCmmWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNIfmgCmmWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIfmgCmmWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIfmgCmmWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrsecInfoIsinListResponse COMNIfmgCmmWSPortType.retrieveFrsecInfoIsinList(retrieveFrsecInfoIsinListRequest request) {
            return base.Channel.retrieveFrsecInfoIsinList(request);
        }
        
        public FrsecInfoIsinVO[] retrieveFrsecInfoIsinList(FrsecInfoIsinSchCondiVO FrsecInfoIsinSchCondiVO) {
            retrieveFrsecInfoIsinListRequest inValue = new retrieveFrsecInfoIsinListRequest();
            inValue.FrsecInfoIsinSchCondiVO = FrsecInfoIsinSchCondiVO;
            retrieveFrsecInfoIsinListResponse retVal = ((COMNIfmgCmmWSPortType)(this)).retrieveFrsecInfoIsinList(inValue);
            return retVal.FrsecInfoIsinVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecInfoIsinSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrsecInfoIsinVO))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bim.comn.cmm.vo")]
    public partial class FrsecInfoIsinSchCondiVO : abstractVO {
        
        private string frsecIsinField;
        
        private string frsecSecnNmField;
        
        private string tickerCdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string frsecIsin {
            get {
                return this.frsecIsinField;
            }
            set {
                this.frsecIsinField = value;
                this.RaisePropertyChanged("frsecIsin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string frsecSecnNm {
            get {
                return this.frsecSecnNmField;
            }
            set {
                this.frsecSecnNmField = value;
                this.RaisePropertyChanged("frsecSecnNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string tickerCd {
            get {
                return this.tickerCdField;
            }
            set {
                this.tickerCdField = value;
                this.RaisePropertyChanged("tickerCd");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bim.comn.cmm.vo")]
    public partial class FrsecInfoIsinVO : abstractVO {
        
        private string frsecIsinField;
        
        private string frsecSecnNmField;
        
        private string frsecifNationCdField;
        
        private string frsecifStkmkCdField;
        
        private string tickerCdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string frsecIsin {
            get {
                return this.frsecIsinField;
            }
            set {
                this.frsecIsinField = value;
                this.RaisePropertyChanged("frsecIsin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string frsecSecnNm {
            get {
                return this.frsecSecnNmField;
            }
            set {
                this.frsecSecnNmField = value;
                this.RaisePropertyChanged("frsecSecnNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string frsecifNationCd {
            get {
                return this.frsecifNationCdField;
            }
            set {
                this.frsecifNationCdField = value;
                this.RaisePropertyChanged("frsecifNationCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string frsecifStkmkCd {
            get {
                return this.frsecifStkmkCdField;
            }
            set {
                this.frsecifStkmkCdField = value;
                this.RaisePropertyChanged("frsecifStkmkCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string tickerCd {
            get {
                return this.tickerCdField;
            }
            set {
                this.tickerCdField = value;
                this.RaisePropertyChanged("tickerCd");
            }
        }
    }
}
