namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcIdfiListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveAcIdfiListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AcIdfiListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcIdfiListSchResultVO[] AcIdfiListSchResultVO;
        
        public retrieveAcIdfiListResponse() {
        }
        
        public retrieveAcIdfiListResponse(AcIdfiListSchResultVO[] AcIdfiListSchResultVO) {
            this.AcIdfiListSchResultVO = AcIdfiListSchResultVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffListSchUbCustBr", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveStaffListSchUbCustBrRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO;
        
        public retrieveStaffListSchUbCustBrRequest() {
        }
        
        public retrieveStaffListSchUbCustBrRequest(StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO) {
            this.StaffListSchCondiUbCustBrVO = StaffListSchCondiUbCustBrVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffListSchUbCustBrResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveStaffListSchUbCustBrResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StaffListSchResultUbCustBrVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StaffListSchResultUbCustBrVO[] StaffListSchResultUbCustBrVO;
        
        public retrieveStaffListSchUbCustBrResponse() {
        }
        
        public retrieveStaffListSchUbCustBrResponse(StaffListSchResultUbCustBrVO[] StaffListSchResultUbCustBrVO) {
            this.StaffListSchResultUbCustBrVO = StaffListSchResultUbCustBrVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffAddDutiesContentResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveStaffAddDutiesContentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StaffAddDutiesContentSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StaffAddDutiesContentSchResultVO[] StaffAddDutiesContentSchResultVO;
        
        public retrieveStaffAddDutiesContentResponse() {
        }
        
        public retrieveStaffAddDutiesContentResponse(StaffAddDutiesContentSchResultVO[] StaffAddDutiesContentSchResultVO) {
            this.StaffAddDutiesContentSchResultVO = StaffAddDutiesContentSchResultVO;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcByAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCmmUbSvcByAcListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CmmUbSvcByAcListSchCondiVO CmmUbSvcByAcListSchCondiVO;
        
        public retrieveCmmUbSvcByAcListRequest() {
        }
        
        public retrieveCmmUbSvcByAcListRequest(CmmUbSvcByAcListSchCondiVO CmmUbSvcByAcListSchCondiVO) {
            this.CmmUbSvcByAcListSchCondiVO = CmmUbSvcByAcListSchCondiVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCmmUbSvcByAcListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CmmUbSvcByAcListSchResultVO[] CmmUbSvcByAcListSchResultVO;
        
        public retrieveCmmUbSvcByAcListResponse() {
        }
        
        public retrieveCmmUbSvcByAcListResponse(CmmUbSvcByAcListSchResultVO[] CmmUbSvcByAcListSchResultVO) {
            this.CmmUbSvcByAcListSchResultVO = CmmUbSvcByAcListSchResultVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbSvcAcByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCmmUbSvcAcByAcListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcAcByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CmmUbSvcAcByAcListSchResultVO[] CmmUbSvcAcByAcListSchResultVO;
        
        public retrieveCmmUbSvcAcByAcListResponse() {
        }
        
        public retrieveCmmUbSvcAcByAcListResponse(CmmUbSvcAcByAcListSchResultVO[] CmmUbSvcAcByAcListSchResultVO) {
            this.CmmUbSvcAcByAcListSchResultVO = CmmUbSvcAcByAcListSchResultVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleByAcList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveSvcRoleByAcListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CmmUbSvcRoleByAcListSchCondiVO CmmUbSvcRoleByAcListSchCondiVO;
        
        public retrieveSvcRoleByAcListRequest() {
        }
        
        public retrieveSvcRoleByAcListRequest(CmmUbSvcRoleByAcListSchCondiVO CmmUbSvcRoleByAcListSchCondiVO) {
            this.CmmUbSvcRoleByAcListSchCondiVO = CmmUbSvcRoleByAcListSchCondiVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleByAcListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveSvcRoleByAcListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmUbSvcRoleByAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CmmUbSvcRoleByAcListSchResultVO[] CmmUbSvcRoleByAcListSchResultVO;
        
        public retrieveSvcRoleByAcListResponse() {
        }
        
        public retrieveSvcRoleByAcListResponse(CmmUbSvcRoleByAcListSchResultVO[] CmmUbSvcRoleByAcListSchResultVO) {
            this.CmmUbSvcRoleByAcListSchResultVO = CmmUbSvcRoleByAcListSchResultVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrDeptList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCustBrDeptListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustBrDeptListSchCondiVO CustBrDeptListSchCondiVO;
        
        public retrieveCustBrDeptListRequest() {
        }
        
        public retrieveCustBrDeptListRequest(CustBrDeptListSchCondiVO CustBrDeptListSchCondiVO) {
            this.CustBrDeptListSchCondiVO = CustBrDeptListSchCondiVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBrDeptListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveCustBrDeptListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CustBrDeptListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustBrDeptListSchResultVO[] CustBrDeptListSchResultVO;
        
        public retrieveCustBrDeptListResponse() {
        }
        
        public retrieveCustBrDeptListResponse(CustBrDeptListSchResultVO[] CustBrDeptListSchResultVO) {
            this.CustBrDeptListSchResultVO = CustBrDeptListSchResultVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveSvcRoleListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SvcRoleVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SvcRoleVO[] SvcRoleVO;
        
        public retrieveSvcRoleListResponse() {
        }
        
        public retrieveSvcRoleListResponse(SvcRoleVO[] SvcRoleVO) {
            this.SvcRoleVO = SvcRoleVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMenuAuthResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveUserMenuAuthResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserMenuAuthSchResultVO UserMenuAuthSchResultVO;
        
        public retrieveUserMenuAuthResponse() {
        }
        
        public retrieveUserMenuAuthResponse(UserMenuAuthSchResultVO UserMenuAuthSchResultVO) {
            this.UserMenuAuthSchResultVO = UserMenuAuthSchResultVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMenuAuth_1", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveUserMenuAuth_1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO_1;
        
        public retrieveUserMenuAuth_1Request() {
        }
        
        public retrieveUserMenuAuth_1Request(UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO_1) {
            this.UserMenuAuthSchCondiVO_1 = UserMenuAuthSchCondiVO_1;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMenuAuth_1Response", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveUserMenuAuth_1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserMenuAuthSchResultVO UserMenuAuthSchResultVO;
        
        public retrieveUserMenuAuth_1Response() {
        }
        
        public retrieveUserMenuAuth_1Response(UserMenuAuthSchResultVO UserMenuAuthSchResultVO) {
            this.UserMenuAuthSchResultVO = UserMenuAuthSchResultVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserMenuAuth_webResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveUserMenuAuth_webResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserMenuAuthSchResultVO UserMenuAuthSchResultVO;
        
        public retrieveUserMenuAuth_webResponse() {
        }
        
        public retrieveUserMenuAuth_webResponse(UserMenuAuthSchResultVO UserMenuAuthSchResultVO) {
            this.UserMenuAuthSchResultVO = UserMenuAuthSchResultVO;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="_retrieveUserMenuAuth", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class _retrieveUserMenuAuthRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserMenuAuthSchCondiVO UserMenuAuthSchCondiVO;
        
        public _retrieveUserMenuAuthRequest() {
        }
        
        public _retrieveUserMenuAuthRequest(UserMenuAuthSchCondiVO UserMenuAuthSchCondiVO) {
            this.UserMenuAuthSchCondiVO = UserMenuAuthSchCondiVO;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="_retrieveUserMenuAuthResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class _retrieveUserMenuAuthResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserMenuAuthSchResultVO UserMenuAuthSchResultVO;
        
        public _retrieveUserMenuAuthResponse() {
        }
        
        public _retrieveUserMenuAuthResponse(UserMenuAuthSchResultVO UserMenuAuthSchResultVO) {
            this.UserMenuAuthSchResultVO = UserMenuAuthSchResultVO;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMenuSvcRoleAcResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class retrieveMenuSvcRoleAcResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MenuSvcRoleAcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MenuSvcRoleAcVO[] MenuSvcRoleAcVO;
        
        public retrieveMenuSvcRoleAcResponse() {
        }
        
        public retrieveMenuSvcRoleAcResponse(MenuSvcRoleAcVO[] MenuSvcRoleAcVO) {
            this.MenuSvcRoleAcVO = MenuSvcRoleAcVO;
        }
    }
}
