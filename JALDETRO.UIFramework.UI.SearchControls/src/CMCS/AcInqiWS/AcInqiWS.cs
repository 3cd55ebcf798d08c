// Proxy pieces of CMCS.AcInqiWS (account inquiry) that the port type names: client, messages and VOs,
// written from their callers (INQI_SearchControl and its dialog) for acInqi, the one operation.
namespace JALDETRO.UIFramework.UI.Controls.CMCS.AcInqiWS {
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="acInqi", WrapperNamespace="http://ws.edu16.test.safe.jaldetro/", IsWrapped=true)]
    public partial class acInqiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.edu16.test.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcInqiCondiVO AcInqiCondiVO;
        
        public acInqiRequest() {
        }
        
        public acInqiRequest(AcInqiCondiVO AcInqiCondiVO) {
            this.AcInqiCondiVO = AcInqiCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="acInqiResponse", WrapperNamespace="http://ws.edu16.test.safe.jaldetro/", IsWrapped=true)]
    public partial class acInqiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.edu16.test.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AcListsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcListsVO[] AcListsVO;
        
        public acInqiResponse() {
        }
        
        public acInqiResponse(AcListsVO[] AcListsVO) {
            this.AcListsVO = AcListsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CMCSAcInqiWSPortTypeClient : System.ServiceModel.ClientBase<CMCSAcInqiWSPortType>, CMCSAcInqiWSPortType {
        
        public CMCSAcInqiWSPortTypeClient() {
        }
        
        public CMCSAcInqiWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CMCSAcInqiWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CMCSAcInqiWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CMCSAcInqiWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        acInqiResponse CMCSAcInqiWSPortType.acInqi(acInqiRequest request) {
            return base.Channel.acInqi(request);
        }
        
        public AcListsVO[] acInqi(AcInqiCondiVO AcInqiCondiVO) {
            acInqiRequest inValue = new acInqiRequest();
            inValue.AcInqiCondiVO = AcInqiCondiVO;
            acInqiResponse retVal = ((CMCSAcInqiWSPortType)(this)).acInqi(inValue);
            return retVal.AcListsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.edu16.test.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcInqiCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcListsVO))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.test.edu16.vo")]
    public partial class AcInqiCondiVO : abstractVO {
        
        private string acCacdField;
        
        private string acNmField;
        
        private string acopNoField;
        
        private string acopSeqField;
        
        private string inqiTpcdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string acCacd {
            get {
                return this.acCacdField;
            }
            set {
                this.acCacdField = value;
                this.RaisePropertyChanged("acCacd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string acopNo {
            get {
                return this.acopNoField;
            }
            set {
                this.acopNoField = value;
                this.RaisePropertyChanged("acopNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string acopSeq {
            get {
                return this.acopSeqField;
            }
            set {
                this.acopSeqField = value;
                this.RaisePropertyChanged("acopSeq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string inqiTpcd {
            get {
                return this.inqiTpcdField;
            }
            set {
                this.inqiTpcdField = value;
                this.RaisePropertyChanged("inqiTpcd");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.test.edu16.vo")]
    public partial class AcListsVO : abstractVO {
        
        private string acCacdField;
        
        private string acNmField;
        
        private string acopSeqField;
        
        private string acoprNoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string acCacd {
            get {
                return this.acCacdField;
            }
            set {
                this.acCacdField = value;
                this.RaisePropertyChanged("acCacd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string acopSeq {
            get {
                return this.acopSeqField;
            }
            set {
                this.acopSeqField = value;
                this.RaisePropertyChanged("acopSeq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string acoprNo {
            get {
                return this.acoprNoField;
            }
            set {
                this.acoprNoField = value;
                this.RaisePropertyChanged("acoprNo");
            }
        }
    }
}
