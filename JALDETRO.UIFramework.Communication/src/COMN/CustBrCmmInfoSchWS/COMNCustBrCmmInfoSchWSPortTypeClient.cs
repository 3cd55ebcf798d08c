namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    

    /// <summary>
    /// Client of the common customer/branch lookups (staff, departments, users, accounts, service
    /// roles, menus). Each operation has an explicit implementation that sends the wrapped message and
    /// a public method that wraps and unwraps the VOs.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class COMNCustBrCmmInfoSchWSPortTypeClient : ClientBase<COMNCustBrCmmInfoSchWSPortType>, COMNCustBrCmmInfoSchWSPortType {
        
        public COMNCustBrCmmInfoSchWSPortTypeClient() {
        }
        
        public COMNCustBrCmmInfoSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNCustBrCmmInfoSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNCustBrCmmInfoSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNCustBrCmmInfoSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStaffListResponse JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveStaffList(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStaffListRequest request) {
            return base.Channel.retrieveStaffList(request);
        }
        
        public StaffListSchResultVO[] retrieveStaffList(StaffListSchCondiVO StaffListSchCondiVO) {
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStaffListRequest inValue = new JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStaffListRequest();
            inValue.StaffListSchCondiVO = StaffListSchCondiVO;
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStaffListResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveStaffList(inValue);
            return retVal.StaffListSchResultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveDeptListResponse JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveDeptList(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveDeptListRequest request) {
            return base.Channel.retrieveDeptList(request);
        }
        
        public DeptListSchResultVO[] retrieveDeptList(DeptListSchCondiVO DeptListSchCondiVO) {
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveDeptListRequest inValue = new JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveDeptListRequest();
            inValue.DeptListSchCondiVO = DeptListSchCondiVO;
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveDeptListResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveDeptList(inValue);
            return retVal.DeptListSchResultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserListResponse JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveUserList(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserListRequest request) {
            return base.Channel.retrieveUserList(request);
        }
        
        public UserListSchResultVO[] retrieveUserList(UserListSchCondiVO UserListSchCondiVO) {
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserListRequest inValue = new JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserListRequest();
            inValue.UserListSchCondiVO = UserListSchCondiVO;
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserListResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserList(inValue);
            return retVal.UserListSchResultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcListResponse JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbAcList(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcListRequest request) {
            return base.Channel.retrieveCmmUbAcList(request);
        }
        
        public CmmUbAcListSchResultVO[] retrieveCmmUbAcList(CmmUbAcListSchCondiVO CmmUbAcListSchCondiVO) {
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcListRequest inValue = new JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcListRequest();
            inValue.CmmUbAcListSchCondiVO = CmmUbAcListSchCondiVO;
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcListResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbAcList(inValue);
            return retVal.CmmUbAcListSchResultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListResponse JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveCmmUbSvcAcByAcList(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListRequest request) {
            return base.Channel.retrieveCmmUbSvcAcByAcList(request);
        }
        
        public CmmUbSvcAcByAcListSchResultVO[] retrieveCmmUbSvcAcByAcList(CmmUbSvcAcByAcListSchCondiVO CmmUbSvcAcByAcListSchCondiVO) {
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListRequest inValue = new JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListRequest();
            inValue.CmmUbSvcAcByAcListSchCondiVO = CmmUbSvcAcByAcListSchCondiVO;
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveCmmUbSvcAcByAcList(inValue);
            return retVal.CmmUbSvcAcByAcListSchResultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoResponse JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveStimeUseImpossRoleGroupNo(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoRequest request) {
            return base.Channel.retrieveStimeUseImpossRoleGroupNo(request);
        }
        
        public StimeUseImpossRoleGroupNoVO[] retrieveStimeUseImpossRoleGroupNo(StimeUseImpossRoleGroupNoSchCondiVO StimeUseImpossRoleGroupNoSchCondiVO) {
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoRequest inValue = new JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoRequest();
            inValue.StimeUseImpossRoleGroupNoSchCondiVO = StimeUseImpossRoleGroupNoSchCondiVO;
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveStimeUseImpossRoleGroupNo(inValue);
            return retVal.StimeUseImpossRoleGroupNoVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListResponse JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType.retrieveUserMenuList(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListRequest request) {
            return base.Channel.retrieveUserMenuList(request);
        }
        
        public UserMenuListSchResultVO retrieveUserMenuList(UserMenuListSchCondiVO UserMenuListSchCondiVO) {
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListRequest inValue = new JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListRequest();
            inValue.UserMenuListSchCondiVO = UserMenuListSchCondiVO;
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType)(this)).retrieveUserMenuList(inValue);
            return retVal.UserMenuListSchResultVO;
        }
    }
}
