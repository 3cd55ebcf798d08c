namespace JALDETRO.UIFramework.Communication.VCOM.ViUserInfoWS {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveViUserInfoResponse", WrapperNamespace="http://ws.cmm.vcom.bvi.safe.jaldetro/", IsWrapped=true)]
    public class retrieveViUserInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.vcom.bvi.safe.jaldetro/", Order=0)]
        public ViUserInfoVO ViUserInfoVO;
        
        public retrieveViUserInfoResponse() {
        }
        
        public retrieveViUserInfoResponse(ViUserInfoVO ViUserInfoVO) {
            this.ViUserInfoVO = ViUserInfoVO;
        }
    }
}
