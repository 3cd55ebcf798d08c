// Proxy pieces of ISMG.SecnMngtWS for schDeriCombiStndBassetCd (underlying assets), the one of its
// operations the code calls (BassetSearchService): client, request message and VO, written from
// their callers.
namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS {
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="schDeriCombiStndBassetCd", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class schDeriCombiStndBassetCdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BassetCdSchCondiVO BassetCdSchCondiVO;
        
        public schDeriCombiStndBassetCdRequest() {
        }
        
        public schDeriCombiStndBassetCdRequest(BassetCdSchCondiVO BassetCdSchCondiVO) {
            this.BassetCdSchCondiVO = BassetCdSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SMGSecnMngtWSPortTypeClient : System.ServiceModel.ClientBase<ISMGSecnMngtWSPortType>, ISMGSecnMngtWSPortType {
        
        public SMGSecnMngtWSPortTypeClient() {
        }
        
        public SMGSecnMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMGSecnMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGSecnMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGSecnMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        schDeriCombiStndBassetCdResponse ISMGSecnMngtWSPortType.schDeriCombiStndBassetCd(schDeriCombiStndBassetCdRequest request) {
            return base.Channel.schDeriCombiStndBassetCd(request);
        }
        
        public BassetCdSchCondiVO[] schDeriCombiStndBassetCd(BassetCdSchCondiVO BassetCdSchCondiVO) {
            schDeriCombiStndBassetCdRequest inValue = new schDeriCombiStndBassetCdRequest();
            inValue.BassetCdSchCondiVO = BassetCdSchCondiVO;
            schDeriCombiStndBassetCdResponse retVal = ((ISMGSecnMngtWSPortType)(this)).schDeriCombiStndBassetCd(inValue);
            return retVal.ResultBassetCdSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    public partial class BassetCdSchCondiVO : abstractVO {
        
        private string stndBassetCdField;
        
        private string stndBassetNmField;
        
        private string stndBassetSortCdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string stndBassetCd {
            get {
                return this.stndBassetCdField;
            }
            set {
                this.stndBassetCdField = value;
                this.RaisePropertyChanged("stndBassetCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string stndBassetNm {
            get {
                return this.stndBassetNmField;
            }
            set {
                this.stndBassetNmField = value;
                this.RaisePropertyChanged("stndBassetNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string stndBassetSortCd {
            get {
                return this.stndBassetSortCdField;
            }
            set {
                this.stndBassetSortCdField = value;
                this.RaisePropertyChanged("stndBassetSortCd");
            }
        }
    }
}
