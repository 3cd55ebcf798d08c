using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveCmmUbAcListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO;
        
        public retrieveCmmUbAcListResponse() {
        }
        
        public retrieveCmmUbAcListResponse(CmmUbAcListSchResultVO[] CmmUbAcListSchResultVO) {
            this.CmmUbAcListSchResultVO = CmmUbAcListSchResultVO;
        }
    }
}
