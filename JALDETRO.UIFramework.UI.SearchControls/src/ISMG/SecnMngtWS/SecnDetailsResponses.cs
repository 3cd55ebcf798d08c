namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCisecAcDetailsResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCisecAcDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CisecAcDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS.CisecAcDetailsVO[] CisecAcDetailsVO;
        
        public retrieveCisecAcDetailsResponse() {
        }
        
        public retrieveCisecAcDetailsResponse(JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS.CisecAcDetailsVO[] CisecAcDetailsVO) {
            this.CisecAcDetailsVO = CisecAcDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveGoodsSecnResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveGoodsSecnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GoodsSecnDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS.GoodsSecnDetailsVO[] GoodsSecnDetailsVO;
        
        public retrieveGoodsSecnResponse() {
        }
        
        public retrieveGoodsSecnResponse(JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS.GoodsSecnDetailsVO[] GoodsSecnDetailsVO) {
            this.GoodsSecnDetailsVO = GoodsSecnDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCdSecnListResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCdSecnListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CdSecnDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS.CdSecnDetailsVO[] CdSecnDetailsVO;
        
        public retrieveCdSecnListResponse() {
        }
        
        public retrieveCdSecnListResponse(JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS.CdSecnDetailsVO[] CdSecnDetailsVO) {
            this.CdSecnDetailsVO = CdSecnDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveWrtbRlBondXrcInfoResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveWrtbRlBondXrcInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("WrtbBondXrcInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS.WrtbBondXrcInfoVO[] WrtbBondXrcInfoVO;
        
        public retrieveWrtbRlBondXrcInfoResponse() {
        }
        
        public retrieveWrtbRlBondXrcInfoResponse(JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS.WrtbBondXrcInfoVO[] WrtbBondXrcInfoVO) {
            this.WrtbBondXrcInfoVO = WrtbBondXrcInfoVO;
        }
    }
}
