namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveDeriCombiSecFileUpld", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class saveDeriCombiSecFileUpldRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeriCombiSecFileUpldVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeriCombiSecFileUpldVO[] DeriCombiSecFileUpldVO;

        public saveDeriCombiSecFileUpldRequest() {
        }
        
        public saveDeriCombiSecFileUpldRequest(DeriCombiSecFileUpldVO[] DeriCombiSecFileUpldVO) {
            this.DeriCombiSecFileUpldVO = DeriCombiSecFileUpldVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveDeriCombiSecFileUpldResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class saveDeriCombiSecFileUpldResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeriCombiSecFileDownldVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeriCombiSecFileDownldVO[] DeriCombiSecFileDownldVO;

        public saveDeriCombiSecFileUpldResponse() {
        }
        
        public saveDeriCombiSecFileUpldResponse(DeriCombiSecFileDownldVO[] DeriCombiSecFileDownldVO) {
            this.DeriCombiSecFileDownldVO = DeriCombiSecFileDownldVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeriCombiSecFileDownldResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDeriCombiSecFileDownldResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeriCombiSecFileDownldVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeriCombiSecFileDownldVO[] DeriCombiSecFileDownldVO;

        public retrieveDeriCombiSecFileDownldResponse() {
        }
        
        public retrieveDeriCombiSecFileDownldResponse(DeriCombiSecFileDownldVO[] DeriCombiSecFileDownldVO) {
            this.DeriCombiSecFileDownldVO = DeriCombiSecFileDownldVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecnDtramtPaySimulationResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSecnDtramtPaySimulationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DtramtInfoListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DtramtInfoListVO[] DtramtInfoListVO;

        public retrieveSecnDtramtPaySimulationResponse() {
        }
        
        public retrieveSecnDtramtPaySimulationResponse(DtramtInfoListVO[] DtramtInfoListVO) {
            this.DtramtInfoListVO = DtramtInfoListVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveWrtsRissuSkedulResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class retrieveWrtsRissuSkedulResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RissuSkedulDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RissuSkedulDetailsVO[] RissuSkedulDetailsVO;

        public retrieveWrtsRissuSkedulResponse() {
        }
        
        public retrieveWrtsRissuSkedulResponse(RissuSkedulDetailsVO[] RissuSkedulDetailsVO) {
            this.RissuSkedulDetailsVO = RissuSkedulDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNoissuDnomObjResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class retrieveNoissuDnomObjResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IssucoNoissuDnomVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IssucoNoissuDnomVO[] IssucoNoissuDnomVO;

        public retrieveNoissuDnomObjResponse() {
        }
        
        public retrieveNoissuDnomObjResponse(IssucoNoissuDnomVO[] IssucoNoissuDnomVO) {
            this.IssucoNoissuDnomVO = IssucoNoissuDnomVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFundSecnChkGathr", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFundSecnChkGathrRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FundSecnInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FundSecnInfoVO[] FundSecnInfoVO;

        public retrieveFundSecnChkGathrRequest() {
        }
        
        public retrieveFundSecnChkGathrRequest(FundSecnInfoVO[] FundSecnInfoVO) {
            this.FundSecnInfoVO = FundSecnInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAssetInfoResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class retrieveAssetInfoResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SecnAbcInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecnAbcInfoVO[] SecnAbcInfoVO;

        public retrieveAssetInfoResponse() {
        }
        
        public retrieveAssetInfoResponse(SecnAbcInfoVO[] SecnAbcInfoVO) {
            this.SecnAbcInfoVO = SecnAbcInfoVO;
        }
    }
}
