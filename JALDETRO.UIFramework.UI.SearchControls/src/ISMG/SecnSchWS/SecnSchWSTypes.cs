// Proxy pieces of ISMG.SecnSchWS (securities) that its port type and client name: the request and
// response messages not in SecnSchWS.cs, the VOs and the fault type, written from their callers
// (ISINSearchService calls retrieveSecnCmm).
namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS {
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecnInfoLists", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSecnInfoListsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecnSchSchCondiVO SecnSchSchCondiVO;
        
        public retrieveSecnInfoListsRequest() {
        }
        
        public retrieveSecnInfoListsRequest(SecnSchSchCondiVO SecnSchSchCondiVO) {
            this.SecnSchSchCondiVO = SecnSchSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecnInfoListsResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSecnInfoListsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SecnInfoListsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecnInfoListsVO[] SecnInfoListsVO;
        
        public retrieveSecnInfoListsResponse() {
        }
        
        public retrieveSecnInfoListsResponse(SecnInfoListsVO[] SecnInfoListsVO) {
            this.SecnInfoListsVO = SecnInfoListsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecnCmm", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSecnCmmRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecnSchSchCondiVO SecnSchSchCondiVO;
        
        public retrieveSecnCmmRequest() {
        }
        
        public retrieveSecnCmmRequest(SecnSchSchCondiVO SecnSchSchCondiVO) {
            this.SecnSchSchCondiVO = SecnSchSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnSchSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnInfoListsVO))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    public partial class SecnSchSchCondiVO : abstractVO {
        
        private string bondTypeField;
        
        private string isinField;
        
        private string secnNmField;
        
        private string secnTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string bondType {
            get {
                return this.bondTypeField;
            }
            set {
                this.bondTypeField = value;
                this.RaisePropertyChanged("bondType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string secnNm {
            get {
                return this.secnNmField;
            }
            set {
                this.secnNmField = value;
                this.RaisePropertyChanged("secnNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string secnType {
            get {
                return this.secnTypeField;
            }
            set {
                this.secnTypeField = value;
                this.RaisePropertyChanged("secnType");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    public partial class SecnInfoListsVO : abstractVO {
        
        private string isinField;
        
        private string korSecnNmField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string korSecnNm {
            get {
                return this.korSecnNmField;
            }
            set {
                this.korSecnNmField = value;
                this.RaisePropertyChanged("korSecnNm");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/")]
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
