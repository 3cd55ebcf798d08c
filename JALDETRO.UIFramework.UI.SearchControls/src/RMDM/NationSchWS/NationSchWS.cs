// Proxy pieces of RMDM.NationSchWS (nations) for retrieveNationCmm, the operation NationSearchService
// calls: client, messages, VOs and the fault type, written from their callers.
namespace JALDETRO.UIFramework.UI.Controls.RMDM.NationSchWS {
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNationCmm", WrapperNamespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNationCmmRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NationCmmSchCondiVO NationCmmSchCondiVO;
        
        public retrieveNationCmmRequest() {
        }
        
        public retrieveNationCmmRequest(NationCmmSchCondiVO NationCmmSchCondiVO) {
            this.NationCmmSchCondiVO = NationCmmSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNationCmmResponse", WrapperNamespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNationCmmResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NationInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NationInfoVO[] NationInfoVO;
        
        public retrieveNationCmmResponse() {
        }
        
        public retrieveNationCmmResponse(NationInfoVO[] NationInfoVO) {
            this.NationInfoVO = NationInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RMDMNationSchWSPortTypeClient : System.ServiceModel.ClientBase<RMDMNationSchWSPortType>, RMDMNationSchWSPortType {
        
        public RMDMNationSchWSPortTypeClient() {
        }
        
        public RMDMNationSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RMDMNationSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RMDMNationSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RMDMNationSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNationCmmResponse RMDMNationSchWSPortType.retrieveNationCmm(retrieveNationCmmRequest request) {
            return base.Channel.retrieveNationCmm(request);
        }
        
        public NationInfoVO[] retrieveNationCmm(NationCmmSchCondiVO NationCmmSchCondiVO) {
            retrieveNationCmmRequest inValue = new retrieveNationCmmRequest();
            inValue.NationCmmSchCondiVO = NationCmmSchCondiVO;
            retrieveNationCmmResponse retVal = ((RMDMNationSchWSPortType)(this)).retrieveNationCmm(inValue);
            return retVal.NationInfoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NationCmmSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NationInfoVO))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.rmdm.etcInfoRegi.vo")]
    public partial class NationCmmSchCondiVO : abstractVO {
        
        private string nationCdField;
        
        private string nationNmField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string nationCd {
            get {
                return this.nationCdField;
            }
            set {
                this.nationCdField = value;
                this.RaisePropertyChanged("nationCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string nationNm {
            get {
                return this.nationNmField;
            }
            set {
                this.nationNmField = value;
                this.RaisePropertyChanged("nationNm");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.rmdm.etcInfoRegi.vo")]
    public partial class NationInfoVO : abstractVO {
        
        private string nationCdField;
        
        private string nationNmField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string nationCd {
            get {
                return this.nationCdField;
            }
            set {
                this.nationCdField = value;
                this.RaisePropertyChanged("nationCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string nationNm {
            get {
                return this.nationNmField;
            }
            set {
                this.nationNmField = value;
                this.RaisePropertyChanged("nationNm");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Exception : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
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
