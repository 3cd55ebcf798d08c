using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication.COMN.ConvAuthWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmSessionIdResponse", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class confirmSessionIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConvAuthConfirmSessionIdResultVO ConvAuthConfirmSessionIdResultVO;
        
        public confirmSessionIdResponse() {
        }
        
        public confirmSessionIdResponse(ConvAuthConfirmSessionIdResultVO ConvAuthConfirmSessionIdResultVO) {
            this.ConvAuthConfirmSessionIdResultVO = ConvAuthConfirmSessionIdResultVO;
        }
    }
}
