using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication.COMN.ConvAuthWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmSessionId", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class confirmSessionIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConvAuthConfirmSessionIdReqVO ConvAuthConfirmSessionIdReqVO;
        
        public confirmSessionIdRequest() {
        }
        
        public confirmSessionIdRequest(ConvAuthConfirmSessionIdReqVO ConvAuthConfirmSessionIdReqVO) {
            this.ConvAuthConfirmSessionIdReqVO = ConvAuthConfirmSessionIdReqVO;
        }
    }
}
