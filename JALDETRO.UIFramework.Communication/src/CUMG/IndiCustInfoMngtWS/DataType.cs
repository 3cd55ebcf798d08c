namespace JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveIndiInfoLpdRpResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveIndiInfoLpdRpResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.DefaultVO @int;
        
        public saveIndiInfoLpdRpResponse() {
        }
        
        public saveIndiInfoLpdRpResponse(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.DefaultVO @int) {
            this.@int = @int;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveCrmCustClsfCd", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCrmCustClsfCdRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.CrmCustClsfCdSchCondiVO CrmCustClsfCdSchCondiVO;
        
        public retrieveCrmCustClsfCdRequest() {
        }
        
        public retrieveCrmCustClsfCdRequest(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.CrmCustClsfCdSchCondiVO CrmCustClsfCdSchCondiVO) {
            this.CrmCustClsfCdSchCondiVO = CrmCustClsfCdSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveCrmCustClsfCdResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCrmCustClsfCdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CrmCustClsfCdSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.CrmCustClsfCdSchResultVO[] CrmCustClsfCdSchResultVO;
        
        public retrieveCrmCustClsfCdResponse() {
        }
        
        public retrieveCrmCustClsfCdResponse(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.CrmCustClsfCdSchResultVO[] CrmCustClsfCdSchResultVO) {
            this.CrmCustClsfCdSchResultVO = CrmCustClsfCdSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveIndiCustDetailInfoResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIndiCustDetailInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiCustDetailSchUbSchResultVO IndiCustDetailSchUbSchResultVO;
        
        public retrieveIndiCustDetailInfoResponse() {
        }
        
        public retrieveIndiCustDetailInfoResponse(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiCustDetailSchUbSchResultVO IndiCustDetailSchUbSchResultVO) {
            this.IndiCustDetailSchUbSchResultVO = IndiCustDetailSchUbSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveAutoInformMsgResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAutoInformMsgResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("AutoInformMsgRegiUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO;
        
        public retrieveAutoInformMsgResponse() {
        }
        
        public retrieveAutoInformMsgResponse(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO) {
            this.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveAutoInformRegiSeq", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAutoInformRegiSeqRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO;
        
        public retrieveAutoInformRegiSeqRequest() {
        }
        
        public retrieveAutoInformRegiSeqRequest(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            this.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveAutoInformRegiSeqResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAutoInformRegiSeqResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO;
        
        public retrieveAutoInformRegiSeqResponse() {
        }
        
        public retrieveAutoInformRegiSeqResponse(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            this.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveAutoInformRegiSeqDupCheck", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAutoInformRegiSeqDupCheckRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO;
        
        public retrieveAutoInformRegiSeqDupCheckRequest() {
        }
        
        public retrieveAutoInformRegiSeqDupCheckRequest(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            this.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveAutoInformMsg", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveAutoInformMsgRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("AutoInformMsgRegiUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO;
        
        public saveAutoInformMsgRequest() {
        }
        
        public saveAutoInformMsgRequest(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO) {
            this.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveAutoInformMsgResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveAutoInformMsgResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.DefaultVO DefaultVO;
        
        public saveAutoInformMsgResponse() {
        }
        
        public saveAutoInformMsgResponse(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveIndiCustResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIndiCustResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchResultVO IndiCustRegiJaldetroUbSchResultVO;
        
        public retrieveIndiCustResponse() {
        }
        
        public retrieveIndiCustResponse(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchResultVO IndiCustRegiJaldetroUbSchResultVO) {
            this.IndiCustRegiJaldetroUbSchResultVO = IndiCustRegiJaldetroUbSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="updateIndiCust", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateIndiCustRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchResultVO IndiCustRegiJaldetroUbSchResultVO;
        
        public updateIndiCustRequest() {
        }
        
        public updateIndiCustRequest(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchResultVO IndiCustRegiJaldetroUbSchResultVO) {
            this.IndiCustRegiJaldetroUbSchResultVO = IndiCustRegiJaldetroUbSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="updateIndiCustResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class updateIndiCustResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public int @int;
        
        public updateIndiCustResponse() {
        }
        
        public updateIndiCustResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="registIndiCustResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class registIndiCustResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO;
        
        public registIndiCustResponse() {
        }
        
        public registIndiCustResponse(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            this.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveDelCheckIndiCust", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDelCheckIndiCustRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiCustRegiJaldetroUbSchCondiVO;
        
        public retrieveDelCheckIndiCustRequest() {
        }
        
        public retrieveDelCheckIndiCustRequest(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiCustRegiJaldetroUbSchCondiVO) {
            this.IndiCustRegiJaldetroUbSchCondiVO = IndiCustRegiJaldetroUbSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveDelCheckIndiCustResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDelCheckIndiCustResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO;
        
        public retrieveDelCheckIndiCustResponse() {
        }
        
        public retrieveDelCheckIndiCustResponse(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            this.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="deleteIndiCust", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteIndiCustRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchCondiVO IndiCustRegiJaldetroUbSchCondiVO;
        
        public deleteIndiCustRequest() {
        }
        
        public deleteIndiCustRequest(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchCondiVO IndiCustRegiJaldetroUbSchCondiVO) {
            this.IndiCustRegiJaldetroUbSchCondiVO = IndiCustRegiJaldetroUbSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="deleteIndiCustResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteIndiCustResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.DefaultVO DefaultVO;
        
        public deleteIndiCustResponse() {
        }
        
        public deleteIndiCustResponse(JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
}
