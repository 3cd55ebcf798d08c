namespace JALDETRO.UIFramework.Communication.CUMG.NotientMngtWS {
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiClauseMngtDetail", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveNotiClauseMngtDetailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO;
        
        public retrieveNotiClauseMngtDetailRequest() {
        }
        
        public retrieveNotiClauseMngtDetailRequest(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            this.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiClauseMngtDetailResponse", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveNotiClauseMngtDetailResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO;
        
        public retrieveNotiClauseMngtDetailResponse() {
        }
        
        public retrieveNotiClauseMngtDetailResponse(NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO) {
            this.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiClauseMngtInfo", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveNotiClauseMngtInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO;
        
        public retrieveNotiClauseMngtInfoRequest() {
        }
        
        public retrieveNotiClauseMngtInfoRequest(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            this.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiClauseMngtInfoResponse", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveNotiClauseMngtInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO;
        
        public retrieveNotiClauseMngtInfoResponse() {
        }
        
        public retrieveNotiClauseMngtInfoResponse(NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO) {
            this.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotiDetailClsfContentListResponse", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveNotiDetailClsfContentListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO;
        
        public retrieveNotiDetailClsfContentListResponse() {
        }
        
        public retrieveNotiDetailClsfContentListResponse(NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO) {
            this.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveNotiClauseRegiDetailsResponse", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class saveNotiClauseRegiDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MessageVO MessageVO;
        
        public saveNotiClauseRegiDetailsResponse() {
        }
        
        public saveNotiClauseRegiDetailsResponse(MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteNotiClauseRegiDetailsResponse", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class deleteNotiClauseRegiDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MessageVO MessageVO;
        
        public deleteNotiClauseRegiDetailsResponse() {
        }
        
        public deleteNotiClauseRegiDetailsResponse(MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateNotientSchCount", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class updateNotientSchCountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO;
        
        public updateNotientSchCountRequest() {
        }
        
        public updateNotientSchCountRequest(NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO) {
            this.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateNotientSchCountResponse", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class updateNotientSchCountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MessageVO MessageVO;
        
        public updateNotientSchCountResponse() {
        }
        
        public updateNotientSchCountResponse(MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotientAttcfile", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveNotientAttcfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO;
        
        public retrieveNotientAttcfileRequest() {
        }
        
        public retrieveNotientAttcfileRequest(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            this.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotientAttcfileResponse", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveNotientAttcfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtAttcfileVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotiClauseMngtAttcfileVO[] NotiClauseMngtAttcfileVO;
        
        public retrieveNotientAttcfileResponse() {
        }
        
        public retrieveNotientAttcfileResponse(NotiClauseMngtAttcfileVO[] NotiClauseMngtAttcfileVO) {
            this.NotiClauseMngtAttcfileVO = NotiClauseMngtAttcfileVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveNotientPopupCfmHist", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class saveNotientPopupCfmHistRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO;
        
        public saveNotientPopupCfmHistRequest() {
        }
        
        public saveNotientPopupCfmHistRequest(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            this.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveNotientPopupCfmHistResponse", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class saveNotientPopupCfmHistResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MessageVO MessageVO;
        
        public saveNotientPopupCfmHistResponse() {
        }
        
        public saveNotientPopupCfmHistResponse(MessageVO MessageVO) {
            this.MessageVO = MessageVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotientPopupUnCfmList", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveNotientPopupUnCfmListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO;
        
        public retrieveNotientPopupUnCfmListRequest() {
        }
        
        public retrieveNotientPopupUnCfmListRequest(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            this.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotientPopupUnCfmListResponse", WrapperNamespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveNotientPopupUnCfmListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotiClauseMngtSchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO;
        
        public retrieveNotientPopupUnCfmListResponse() {
        }
        
        public retrieveNotientPopupUnCfmListResponse(NotiClauseMngtSchDetailsVO[] NotiClauseMngtSchDetailsVO) {
            this.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CUMGNotientMngtWSPortTypeClient : System.ServiceModel.ClientBase<CUMGNotientMngtWSPortType>, CUMGNotientMngtWSPortType {
        
        public CUMGNotientMngtWSPortTypeClient() {
        }
        
        public CUMGNotientMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CUMGNotientMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CUMGNotientMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CUMGNotientMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNotiClauseMngtDetailsResponse CUMGNotientMngtWSPortType.retrieveNotiClauseMngtDetails(retrieveNotiClauseMngtDetailsRequest request) {
            return base.Channel.retrieveNotiClauseMngtDetails(request);
        }
        
        public NotiClauseMngtSchDetailsVO[] retrieveNotiClauseMngtDetails(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            retrieveNotiClauseMngtDetailsRequest inValue = new retrieveNotiClauseMngtDetailsRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            retrieveNotiClauseMngtDetailsResponse retVal = ((CUMGNotientMngtWSPortType)(this)).retrieveNotiClauseMngtDetails(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNotiClauseMngtDetailResponse CUMGNotientMngtWSPortType.retrieveNotiClauseMngtDetail(retrieveNotiClauseMngtDetailRequest request) {
            return base.Channel.retrieveNotiClauseMngtDetail(request);
        }
        
        public NotiClauseMngtSchDetailsVO retrieveNotiClauseMngtDetail(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            retrieveNotiClauseMngtDetailRequest inValue = new retrieveNotiClauseMngtDetailRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            retrieveNotiClauseMngtDetailResponse retVal = ((CUMGNotientMngtWSPortType)(this)).retrieveNotiClauseMngtDetail(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNotiClauseMngtInfoResponse CUMGNotientMngtWSPortType.retrieveNotiClauseMngtInfo(retrieveNotiClauseMngtInfoRequest request) {
            return base.Channel.retrieveNotiClauseMngtInfo(request);
        }
        
        public NotiClauseMngtSchDetailsVO[] retrieveNotiClauseMngtInfo(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            retrieveNotiClauseMngtInfoRequest inValue = new retrieveNotiClauseMngtInfoRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            retrieveNotiClauseMngtInfoResponse retVal = ((CUMGNotientMngtWSPortType)(this)).retrieveNotiClauseMngtInfo(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNotiDetailClsfContentListResponse CUMGNotientMngtWSPortType.retrieveNotiDetailClsfContentList(retrieveNotiDetailClsfContentListRequest request) {
            return base.Channel.retrieveNotiDetailClsfContentList(request);
        }
        
        public NotiClauseMngtSchDetailsVO[] retrieveNotiDetailClsfContentList(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            retrieveNotiDetailClsfContentListRequest inValue = new retrieveNotiDetailClsfContentListRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            retrieveNotiDetailClsfContentListResponse retVal = ((CUMGNotientMngtWSPortType)(this)).retrieveNotiDetailClsfContentList(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveNotiClauseRegiDetailsResponse CUMGNotientMngtWSPortType.saveNotiClauseRegiDetails(saveNotiClauseRegiDetailsRequest request) {
            return base.Channel.saveNotiClauseRegiDetails(request);
        }
        
        public MessageVO saveNotiClauseRegiDetails(NotiClauseInfoVO NotiClauseInfoVO) {
            saveNotiClauseRegiDetailsRequest inValue = new saveNotiClauseRegiDetailsRequest();
            inValue.NotiClauseInfoVO = NotiClauseInfoVO;
            saveNotiClauseRegiDetailsResponse retVal = ((CUMGNotientMngtWSPortType)(this)).saveNotiClauseRegiDetails(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteNotiClauseRegiDetailsResponse CUMGNotientMngtWSPortType.deleteNotiClauseRegiDetails(deleteNotiClauseRegiDetailsRequest request) {
            return base.Channel.deleteNotiClauseRegiDetails(request);
        }
        
        public MessageVO deleteNotiClauseRegiDetails(NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO) {
            deleteNotiClauseRegiDetailsRequest inValue = new deleteNotiClauseRegiDetailsRequest();
            inValue.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
            deleteNotiClauseRegiDetailsResponse retVal = ((CUMGNotientMngtWSPortType)(this)).deleteNotiClauseRegiDetails(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateNotientSchCountResponse CUMGNotientMngtWSPortType.updateNotientSchCount(updateNotientSchCountRequest request) {
            return base.Channel.updateNotientSchCount(request);
        }
        
        public MessageVO updateNotientSchCount(NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO) {
            updateNotientSchCountRequest inValue = new updateNotientSchCountRequest();
            inValue.NotiClauseMngtSchDetailsVO = NotiClauseMngtSchDetailsVO;
            updateNotientSchCountResponse retVal = ((CUMGNotientMngtWSPortType)(this)).updateNotientSchCount(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNotientAttcfileResponse CUMGNotientMngtWSPortType.retrieveNotientAttcfile(retrieveNotientAttcfileRequest request) {
            return base.Channel.retrieveNotientAttcfile(request);
        }
        
        public NotiClauseMngtAttcfileVO[] retrieveNotientAttcfile(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            retrieveNotientAttcfileRequest inValue = new retrieveNotientAttcfileRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            retrieveNotientAttcfileResponse retVal = ((CUMGNotientMngtWSPortType)(this)).retrieveNotientAttcfile(inValue);
            return retVal.NotiClauseMngtAttcfileVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveNotientPopupCfmHistResponse CUMGNotientMngtWSPortType.saveNotientPopupCfmHist(saveNotientPopupCfmHistRequest request) {
            return base.Channel.saveNotientPopupCfmHist(request);
        }
        
        public MessageVO saveNotientPopupCfmHist(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            saveNotientPopupCfmHistRequest inValue = new saveNotientPopupCfmHistRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            saveNotientPopupCfmHistResponse retVal = ((CUMGNotientMngtWSPortType)(this)).saveNotientPopupCfmHist(inValue);
            return retVal.MessageVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNotientPopupUnCfmListResponse CUMGNotientMngtWSPortType.retrieveNotientPopupUnCfmList(retrieveNotientPopupUnCfmListRequest request) {
            return base.Channel.retrieveNotientPopupUnCfmList(request);
        }
        
        public NotiClauseMngtSchDetailsVO[] retrieveNotientPopupUnCfmList(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO) {
            retrieveNotientPopupUnCfmListRequest inValue = new retrieveNotientPopupUnCfmListRequest();
            inValue.NotiClauseMngtSchCondiVO = NotiClauseMngtSchCondiVO;
            retrieveNotientPopupUnCfmListResponse retVal = ((CUMGNotientMngtWSPortType)(this)).retrieveNotientPopupUnCfmList(inValue);
            return retVal.NotiClauseMngtSchDetailsVO;
        }
    }
}
