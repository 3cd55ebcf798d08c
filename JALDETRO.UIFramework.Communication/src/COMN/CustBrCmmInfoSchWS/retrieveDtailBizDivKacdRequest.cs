using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDtailBizDivKacd", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveDtailBizDivKacdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.MngrUseYnSchCondiVO MngrUseYnSchCondiVO;
        
        public retrieveDtailBizDivKacdRequest() {
        }
        
        public retrieveDtailBizDivKacdRequest(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.MngrUseYnSchCondiVO MngrUseYnSchCondiVO) {
            this.MngrUseYnSchCondiVO = MngrUseYnSchCondiVO;
        }
    }
}
