using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustSvcRole_ByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveCustSvcRole_ByAcListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbCustSvcRole_ByAcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcVO[] CmmUbCustSvcRole_ByAcVO;
        
        public retrieveCustSvcRole_ByAcListResponse() {
        }
        
        public retrieveCustSvcRole_ByAcListResponse(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcVO[] CmmUbCustSvcRole_ByAcVO) {
            this.CmmUbCustSvcRole_ByAcVO = CmmUbCustSvcRole_ByAcVO;
        }
    }
}
