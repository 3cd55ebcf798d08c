// Proxy pieces of COMN.UserTechSuptWS (corporate customers of the user) for
// retrieveUserOposCorpCustListJson, the operation CorpCustSearchService calls: client, messages and VOs,
// written from their callers. The reply comes in the jsonHeader/jsonData form that MessageConverter
// (002) turns back into these elements.
namespace JALDETRO.UIFramework.UI.Controls.COMN.UserTechSuptWS {
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserOposCorpCustListJson", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserOposCorpCustListJsonRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserOposCorpCustSchCondiVO UserOposCorpCustSchCondiVO;
        
        public retrieveUserOposCorpCustListJsonRequest() {
        }
        
        public retrieveUserOposCorpCustListJsonRequest(UserOposCorpCustSchCondiVO UserOposCorpCustSchCondiVO) {
            this.UserOposCorpCustSchCondiVO = UserOposCorpCustSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserOposCorpCustListJsonResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserOposCorpCustListJsonResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserOposCorpCustSchResultJsonVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserOposCorpCustSchResultJsonVO[] UserOposCorpCustSchResultJsonVO;
        
        public retrieveUserOposCorpCustListJsonResponse() {
        }
        
        public retrieveUserOposCorpCustListJsonResponse(UserOposCorpCustSchResultJsonVO[] UserOposCorpCustSchResultJsonVO) {
            this.UserOposCorpCustSchResultJsonVO = UserOposCorpCustSchResultJsonVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class COMNUserTechSuptWSPortTypeClient : System.ServiceModel.ClientBase<COMNUserTechSuptWSPortType>, COMNUserTechSuptWSPortType {
        
        public COMNUserTechSuptWSPortTypeClient() {
        }
        
        public COMNUserTechSuptWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNUserTechSuptWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNUserTechSuptWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNUserTechSuptWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserOposCorpCustListJsonResponse COMNUserTechSuptWSPortType.retrieveUserOposCorpCustListJson(retrieveUserOposCorpCustListJsonRequest request) {
            return base.Channel.retrieveUserOposCorpCustListJson(request);
        }
        
        public UserOposCorpCustSchResultJsonVO[] retrieveUserOposCorpCustListJson(UserOposCorpCustSchCondiVO UserOposCorpCustSchCondiVO) {
            retrieveUserOposCorpCustListJsonRequest inValue = new retrieveUserOposCorpCustListJsonRequest();
            inValue.UserOposCorpCustSchCondiVO = UserOposCorpCustSchCondiVO;
            retrieveUserOposCorpCustListJsonResponse retVal = ((COMNUserTechSuptWSPortType)(this)).retrieveUserOposCorpCustListJson(inValue);
            return retVal.UserOposCorpCustSchResultJsonVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserOposCorpCustSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserOposCorpCustSchResultJsonVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(jsonVO))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    public partial class UserOposCorpCustSchCondiVO : abstractVO {
        
        private string corpCustNmField;
        
        private string corpCustnoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string corpCustNm {
            get {
                return this.corpCustNmField;
            }
            set {
                this.corpCustNmField = value;
                this.RaisePropertyChanged("corpCustNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string corpCustno {
            get {
                return this.corpCustnoField;
            }
            set {
                this.corpCustnoField = value;
                this.RaisePropertyChanged("corpCustno");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    public partial class UserOposCorpCustSchResultJsonVO : jsonVO {
        
        private string corpCustNmField;
        
        private string corpCustnoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string corpCustNm {
            get {
                return this.corpCustNmField;
            }
            set {
                this.corpCustNmField = value;
                this.RaisePropertyChanged("corpCustNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string corpCustno {
            get {
                return this.corpCustnoField;
            }
            set {
                this.corpCustnoField = value;
                this.RaisePropertyChanged("corpCustno");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserOposCorpCustSchResultJsonVO))]
    public abstract partial class jsonVO : abstractVO {
    }
}
