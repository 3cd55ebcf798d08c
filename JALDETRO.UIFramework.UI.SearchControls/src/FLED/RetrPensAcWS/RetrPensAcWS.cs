// Proxy pieces of FLED.RetrPensAcWS (retirement-pension accounts) for searchRetrPensAc, the operation
// RetirementPensionSearchService calls: client, messages and VOs, written from their callers.
namespace JALDETRO.UIFramework.UI.Controls.FLED.RetrPensAcWS {
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchRetrPensAc", WrapperNamespace="http://ws.cmm.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class searchRetrPensAcRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.fled.bci.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RetrPensAcSrchCondiVO RetrPensAcSrchCondiVO;
        
        public searchRetrPensAcRequest() {
        }
        
        public searchRetrPensAcRequest(RetrPensAcSrchCondiVO RetrPensAcSrchCondiVO) {
            this.RetrPensAcSrchCondiVO = RetrPensAcSrchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchRetrPensAcResponse", WrapperNamespace="http://ws.cmm.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class searchRetrPensAcResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.fled.bci.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RetrPensAcSrchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RetrPensAcSrchResultVO[] RetrPensAcSrchResultVO;
        
        public searchRetrPensAcResponse() {
        }
        
        public searchRetrPensAcResponse(RetrPensAcSrchResultVO[] RetrPensAcSrchResultVO) {
            this.RetrPensAcSrchResultVO = RetrPensAcSrchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FLEDRetrPensAcWSPortTypeClient : System.ServiceModel.ClientBase<FLEDRetrPensAcWSPortType>, FLEDRetrPensAcWSPortType {
        
        public FLEDRetrPensAcWSPortTypeClient() {
        }
        
        public FLEDRetrPensAcWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FLEDRetrPensAcWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDRetrPensAcWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDRetrPensAcWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchRetrPensAcResponse FLEDRetrPensAcWSPortType.searchRetrPensAc(searchRetrPensAcRequest request) {
            return base.Channel.searchRetrPensAc(request);
        }
        
        public RetrPensAcSrchResultVO[] searchRetrPensAc(RetrPensAcSrchCondiVO RetrPensAcSrchCondiVO) {
            searchRetrPensAcRequest inValue = new searchRetrPensAcRequest();
            inValue.RetrPensAcSrchCondiVO = RetrPensAcSrchCondiVO;
            searchRetrPensAcResponse retVal = ((FLEDRetrPensAcWSPortType)(this)).searchRetrPensAc(inValue);
            return retVal.RetrPensAcSrchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.fled.bci.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetrPensAcSrchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetrPensAcSrchResultVO))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.cmm.vo")]
    public partial class RetrPensAcSrchCondiVO : abstractVO {
        
        private string acNmField;
        
        private string acopnoField;
        
        private string acopseqField;
        
        private string schResultUnitTpcdField;
        
        private string schTypeField;
        
        private string svcCdField;
        
        private string[] svcCdArrangField;
        
        private string[] svcRoleCdField;
        
        private string tmnStopAcSchYnField;
        
        private string userIdField;
        
        private string userTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string schResultUnitTpcd {
            get {
                return this.schResultUnitTpcdField;
            }
            set {
                this.schResultUnitTpcdField = value;
                this.RaisePropertyChanged("schResultUnitTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string schType {
            get {
                return this.schTypeField;
            }
            set {
                this.schTypeField = value;
                this.RaisePropertyChanged("schType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string svcCd {
            get {
                return this.svcCdField;
            }
            set {
                this.svcCdField = value;
                this.RaisePropertyChanged("svcCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("svcCdArrang", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string[] svcCdArrang {
            get {
                return this.svcCdArrangField;
            }
            set {
                this.svcCdArrangField = value;
                this.RaisePropertyChanged("svcCdArrang");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("svcRoleCd", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string[] svcRoleCd {
            get {
                return this.svcRoleCdField;
            }
            set {
                this.svcRoleCdField = value;
                this.RaisePropertyChanged("svcRoleCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string tmnStopAcSchYn {
            get {
                return this.tmnStopAcSchYnField;
            }
            set {
                this.tmnStopAcSchYnField = value;
                this.RaisePropertyChanged("tmnStopAcSchYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
                this.RaisePropertyChanged("userId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string userType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
                this.RaisePropertyChanged("userType");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.cmm.vo")]
    public partial class RetrPensAcSrchResultVO : abstractVO {
        
        private string acNmField;
        
        private string accacdField;
        
        private string accacdNmField;
        
        private string acopnoField;
        
        private string acopseqField;
        
        private string partiOrgCdField;
        
        private string transResultCdField;
        
        private string transResultMsgField;
        
        private string userMsgCdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string accacdNm {
            get {
                return this.accacdNmField;
            }
            set {
                this.accacdNmField = value;
                this.RaisePropertyChanged("accacdNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string partiOrgCd {
            get {
                return this.partiOrgCdField;
            }
            set {
                this.partiOrgCdField = value;
                this.RaisePropertyChanged("partiOrgCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string transResultCd {
            get {
                return this.transResultCdField;
            }
            set {
                this.transResultCdField = value;
                this.RaisePropertyChanged("transResultCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string transResultMsg {
            get {
                return this.transResultMsgField;
            }
            set {
                this.transResultMsgField = value;
                this.RaisePropertyChanged("transResultMsg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string userMsgCd {
            get {
                return this.userMsgCdField;
            }
            set {
                this.userMsgCdField = value;
                this.RaisePropertyChanged("userMsgCd");
            }
        }
    }
}
