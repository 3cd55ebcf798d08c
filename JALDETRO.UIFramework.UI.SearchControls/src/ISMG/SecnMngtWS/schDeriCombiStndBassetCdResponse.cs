#pragma warning disable 1591

namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="schDeriCombiStndBassetCdResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class schDeriCombiStndBassetCdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("ResultBassetCdSchCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        public BassetCdSchCondiVO[] ResultBassetCdSchCondiVO;
        
        /// <summary>
        /// Initializes a new instance of the schDeriCombiStndBassetCdResponse class.
        /// </summary>
        public schDeriCombiStndBassetCdResponse() {
        }
        
        /// <summary>
        /// Initializes a new instance of the schDeriCombiStndBassetCdResponse class.
        /// </summary>
        public schDeriCombiStndBassetCdResponse(JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS.BassetCdSchCondiVO[] ResultBassetCdSchCondiVO) {
            this.ResultBassetCdSchCondiVO = ResultBassetCdSchCondiVO;
        }
    }
}
