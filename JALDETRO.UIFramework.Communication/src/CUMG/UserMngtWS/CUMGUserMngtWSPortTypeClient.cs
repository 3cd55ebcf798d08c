namespace JALDETRO.UIFramework.Communication.CUMG.UserMngtWS {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CUMGUserMngtWSPortTypeClient : System.ServiceModel.ClientBase<CUMGUserMngtWSPortType>, CUMGUserMngtWSPortType {
        public CUMGUserMngtWSPortTypeClient() {
        }
        
        public CUMGUserMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CUMGUserMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CUMGUserMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CUMGUserMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSvcRoleResponse CUMGUserMngtWSPortType.retrieveSvcRole(retrieveSvcRoleRequest request) {
            return base.Channel.retrieveSvcRole(request);
        }
        
        public SvcRoleNmUbSchResultVO[] retrieveSvcRole(SvcRoleNmUbSchCondiVO SvcRoleNmUbSchCondiVO) {
            retrieveSvcRoleRequest inValue = new retrieveSvcRoleRequest();
            inValue.SvcRoleNmUbSchCondiVO = SvcRoleNmUbSchCondiVO;
            retrieveSvcRoleResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveSvcRole(inValue);
            return retVal.SvcRoleNmUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveApprFwdResponse CUMGUserMngtWSPortType.retrieveApprFwd(retrieveApprFwdRequest request) {
            return base.Channel.retrieveApprFwd(request);
        }
        
        public ApprFwdMngtSchUbSchResultVO retrieveApprFwd(ApprFwdMngtSchUbSchCondiVO ApprFwdMngtSchUbSchCondiVO) {
            retrieveApprFwdRequest inValue = new retrieveApprFwdRequest();
            inValue.ApprFwdMngtSchUbSchCondiVO = ApprFwdMngtSchUbSchCondiVO;
            retrieveApprFwdResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveApprFwd(inValue);
            return retVal.ApprFwdMngtSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateApprFwdResponse CUMGUserMngtWSPortType.updateApprFwd(updateApprFwdRequest request) {
            return base.Channel.updateApprFwd(request);
        }
        
        public DefaultVO updateApprFwd(ApprFwdMngtSchUbSchResultVO ApprFwdMngtSchUbSchResultVO) {
            updateApprFwdRequest inValue = new updateApprFwdRequest();
            inValue.ApprFwdMngtSchUbSchResultVO = ApprFwdMngtSchUbSchResultVO;
            updateApprFwdResponse retVal = ((CUMGUserMngtWSPortType)(this)).updateApprFwd(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserEnvSetupOapprIpResponse CUMGUserMngtWSPortType.retrieveUserEnvSetupOapprIp(retrieveUserEnvSetupOapprIpRequest request) {
            return base.Channel.retrieveUserEnvSetupOapprIp(request);
        }
        
        public UserEnvSetupOapprIpUbSchResultVO[] retrieveUserEnvSetupOapprIp(UserEnvSetupOapprIpUbSchCondiVO UserEnvSetupOapprIpUbSchCondiVO) {
            retrieveUserEnvSetupOapprIpRequest inValue = new retrieveUserEnvSetupOapprIpRequest();
            inValue.UserEnvSetupOapprIpUbSchCondiVO = UserEnvSetupOapprIpUbSchCondiVO;
            retrieveUserEnvSetupOapprIpResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserEnvSetupOapprIp(inValue);
            return retVal.UserEnvSetupOapprIpUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserRegiAskResponse CUMGUserMngtWSPortType.retrieveUserRegiAsk(retrieveUserRegiAskRequest request) {
            return base.Channel.retrieveUserRegiAsk(request);
        }
        
        public UserRegiAskUbSchResultVO retrieveUserRegiAsk(UserRegiAskUbSchCondiVO UserRegiAskUbSchCondiVO) {
            retrieveUserRegiAskRequest inValue = new retrieveUserRegiAskRequest();
            inValue.UserRegiAskUbSchCondiVO = UserRegiAskUbSchCondiVO;
            retrieveUserRegiAskResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserRegiAsk(inValue);
            return retVal.UserRegiAskUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserResponse CUMGUserMngtWSPortType.retrieveUser(retrieveUserRequest request) {
            return base.Channel.retrieveUser(request);
        }
        
        public UserRegiUbSchResultVO retrieveUser(UserRegiUbSchCondiVO UserRegiUbSchCondiVO) {
            retrieveUserRequest inValue = new retrieveUserRequest();
            inValue.UserRegiUbSchCondiVO = UserRegiUbSchCondiVO;
            retrieveUserResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUser(inValue);
            return retVal.UserRegiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserEnvSetupAllinMngrResponse CUMGUserMngtWSPortType.retrieveUserEnvSetupAllinMngr(retrieveUserEnvSetupAllinMngrRequest request) {
            return base.Channel.retrieveUserEnvSetupAllinMngr(request);
        }
        
        public UserEnvSetupAllinMngrSchUbSchResultVO[] retrieveUserEnvSetupAllinMngr(UserEnvSetupAllinMngrSchUbSchCondiVO UserEnvSetupAllinMngrSchUbSchCondiVO) {
            retrieveUserEnvSetupAllinMngrRequest inValue = new retrieveUserEnvSetupAllinMngrRequest();
            inValue.UserEnvSetupAllinMngrSchUbSchCondiVO = UserEnvSetupAllinMngrSchUbSchCondiVO;
            retrieveUserEnvSetupAllinMngrResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserEnvSetupAllinMngr(inValue);
            return retVal.UserEnvSetupAllinMngrSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMgrAuthRegiResponse CUMGUserMngtWSPortType.retrieveMgrAuthRegi(retrieveMgrAuthRegiRequest request) {
            return base.Channel.retrieveMgrAuthRegi(request);
        }
        
        public UserAuthAskUbMgrAuthRegiUbSchResultVO[] retrieveMgrAuthRegi(UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO) {
            retrieveMgrAuthRegiRequest inValue = new retrieveMgrAuthRegiRequest();
            inValue.UserAuthAskUbMgrAuthRegiUbSchCondiVO = UserAuthAskUbMgrAuthRegiUbSchCondiVO;
            retrieveMgrAuthRegiResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveMgrAuthRegi(inValue);
            return retVal.UserAuthAskUbMgrAuthRegiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyUserRegiResponse CUMGUserMngtWSPortType.applyUserRegi(applyUserRegiRequest request) {
            return base.Channel.applyUserRegi(request);
        }
        
        public AskProcResultVO applyUserRegi(UserAskVO UserAskVO) {
            applyUserRegiRequest inValue = new applyUserRegiRequest();
            inValue.UserAskVO = UserAskVO;
            applyUserRegiResponse retVal = ((CUMGUserMngtWSPortType)(this)).applyUserRegi(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveUserAuthRegiResponse CUMGUserMngtWSPortType.saveUserAuthRegi(saveUserAuthRegiRequest request) {
            return base.Channel.saveUserAuthRegi(request);
        }
        
        public AskProcResultVO saveUserAuthRegi(UserAskVO UserAskVO) {
            saveUserAuthRegiRequest inValue = new saveUserAuthRegiRequest();
            inValue.UserAskVO = UserAskVO;
            saveUserAuthRegiResponse retVal = ((CUMGUserMngtWSPortType)(this)).saveUserAuthRegi(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserAuthRegiResponse CUMGUserMngtWSPortType.retrieveUserAuthRegi(retrieveUserAuthRegiRequest request) {
            return base.Channel.retrieveUserAuthRegi(request);
        }
        
        public UserAuthRegiUbSchResultVO retrieveUserAuthRegi(UserAuthRegiUbSchCondiVO UserAuthRegiUbSchCondiVO) {
            retrieveUserAuthRegiRequest inValue = new retrieveUserAuthRegiRequest();
            inValue.UserAuthRegiUbSchCondiVO = UserAuthRegiUbSchCondiVO;
            retrieveUserAuthRegiResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserAuthRegi(inValue);
            return retVal.UserAuthRegiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyMgrAuthRegiResponse CUMGUserMngtWSPortType.applyMgrAuthRegi(applyMgrAuthRegiRequest request) {
            return base.Channel.applyMgrAuthRegi(request);
        }
        
        public AskProcResultVO applyMgrAuthRegi(UserAuthAskUbMgrAuthRegiUbSchResultVO UserAuthAskUbMgrAuthRegiUbSchResultVO) {
            applyMgrAuthRegiRequest inValue = new applyMgrAuthRegiRequest();
            inValue.UserAuthAskUbMgrAuthRegiUbSchResultVO = UserAuthAskUbMgrAuthRegiUbSchResultVO;
            applyMgrAuthRegiResponse retVal = ((CUMGUserMngtWSPortType)(this)).applyMgrAuthRegi(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyUserTmnResponse CUMGUserMngtWSPortType.applyUserTmn(applyUserTmnRequest request) {
            return base.Channel.applyUserTmn(request);
        }
        
        public AskProcResultVO applyUserTmn(UserAskVO UserAskVO) {
            applyUserTmnRequest inValue = new applyUserTmnRequest();
            inValue.UserAskVO = UserAskVO;
            applyUserTmnResponse retVal = ((CUMGUserMngtWSPortType)(this)).applyUserTmn(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserTmnResponse CUMGUserMngtWSPortType.retrieveUserTmn(retrieveUserTmnRequest request) {
            return base.Channel.retrieveUserTmn(request);
        }
        
        public UserTmnUbSchResultVO retrieveUserTmn(UserTmnUbSchCondiVO UserTmnUbSchCondiVO) {
            retrieveUserTmnRequest inValue = new retrieveUserTmnRequest();
            inValue.UserTmnUbSchCondiVO = UserTmnUbSchCondiVO;
            retrieveUserTmnResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserTmn(inValue);
            return retVal.UserTmnUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserTmnAskResponse CUMGUserMngtWSPortType.retrieveUserTmnAsk(retrieveUserTmnAskRequest request) {
            return base.Channel.retrieveUserTmnAsk(request);
        }
        
        public UserTmnAskUbSchResultVO[] retrieveUserTmnAsk(UserTmnAskUbSchCondiVO UserTmnAskUbSchCondiVO) {
            retrieveUserTmnAskRequest inValue = new retrieveUserTmnAskRequest();
            inValue.UserTmnAskUbSchCondiVO = UserTmnAskUbSchCondiVO;
            retrieveUserTmnAskResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserTmnAsk(inValue);
            return retVal.UserTmnAskUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        altUserResponse CUMGUserMngtWSPortType.altUser(altUserRequest request) {
            return base.Channel.altUser(request);
        }
        
        public AskProcResultVO altUser(UserAskVO UserAskVO) {
            altUserRequest inValue = new altUserRequest();
            inValue.UserAskVO = UserAskVO;
            altUserResponse retVal = ((CUMGUserMngtWSPortType)(this)).altUser(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyUserTmnAskResponse CUMGUserMngtWSPortType.applyUserTmnAsk(applyUserTmnAskRequest request) {
            return base.Channel.applyUserTmnAsk(request);
        }
        
        public AskProcResultVO applyUserTmnAsk(UserAskVOList UserAskVOList) {
            applyUserTmnAskRequest inValue = new applyUserTmnAskRequest();
            inValue.UserAskVOList = UserAskVOList;
            applyUserTmnAskResponse retVal = ((CUMGUserMngtWSPortType)(this)).applyUserTmnAsk(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveExistUserCustResponse CUMGUserMngtWSPortType.retrieveExistUserCust(retrieveExistUserCustRequest request) {
            return base.Channel.retrieveExistUserCust(request);
        }
        
        public UserRegiSsnoUbSchResultVO retrieveExistUserCust(UserRegiSsnoUbSchCondiVO UserRegiSsnoUbSchCondiVO) {
            retrieveExistUserCustRequest inValue = new retrieveExistUserCustRequest();
            inValue.UserRegiSsnoUbSchCondiVO = UserRegiSsnoUbSchCondiVO;
            retrieveExistUserCustResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveExistUserCust(inValue);
            return retVal.UserRegiSsnoUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveExtUserSvcRoleGoodsResponse CUMGUserMngtWSPortType.retrieveExtUserSvcRoleGoods(retrieveExtUserSvcRoleGoodsRequest request) {
            return base.Channel.retrieveExtUserSvcRoleGoods(request);
        }
        
        public ExtUserSvcRoleGoodsUbSchResultVO[] retrieveExtUserSvcRoleGoods(ExtUserSvcRoleGoodsUbSchCondiVO ExtUserSvcRoleGoodsUbSchCondiVO) {
            retrieveExtUserSvcRoleGoodsRequest inValue = new retrieveExtUserSvcRoleGoodsRequest();
            inValue.ExtUserSvcRoleGoodsUbSchCondiVO = ExtUserSvcRoleGoodsUbSchCondiVO;
            retrieveExtUserSvcRoleGoodsResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveExtUserSvcRoleGoods(inValue);
            return retVal.ExtUserSvcRoleGoodsUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserListResponse CUMGUserMngtWSPortType.retrieveUserList(retrieveUserListRequest request) {
            return base.Channel.retrieveUserList(request);
        }
        
        public UserListsSchResultVO[] retrieveUserList(UserListsSchCondiVO UserListsSchCondiVO) {
            retrieveUserListRequest inValue = new retrieveUserListRequest();
            inValue.UserListsSchCondiVO = UserListsSchCondiVO;
            retrieveUserListResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserList(inValue);
            return retVal.UserListsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        assignMgrResponse CUMGUserMngtWSPortType.assignMgr(assignMgrRequest request) {
            return base.Channel.assignMgr(request);
        }
        
        public AskProcResultVO assignMgr(UserAskVO UserAskVO) {
            assignMgrRequest inValue = new assignMgrRequest();
            inValue.UserAskVO = UserAskVO;
            assignMgrResponse retVal = ((CUMGUserMngtWSPortType)(this)).assignMgr(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyUserRegiAskResponse CUMGUserMngtWSPortType.applyUserRegiAsk(applyUserRegiAskRequest request) {
            return base.Channel.applyUserRegiAsk(request);
        }
        
        public AskProcResultVO applyUserRegiAsk(UserAskVO UserAskVO) {
            applyUserRegiAskRequest inValue = new applyUserRegiAskRequest();
            inValue.UserAskVO = UserAskVO;
            applyUserRegiAskResponse retVal = ((CUMGUserMngtWSPortType)(this)).applyUserRegiAsk(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserMsgResponse CUMGUserMngtWSPortType.retrieveUserMsg(retrieveUserMsgRequest request) {
            return base.Channel.retrieveUserMsg(request);
        }
        
        public UserMsgUbSchResultVO retrieveUserMsg(UserMsgUbSchCondiVO UserMsgUbSchCondiVO) {
            retrieveUserMsgRequest inValue = new retrieveUserMsgRequest();
            inValue.UserMsgUbSchCondiVO = UserMsgUbSchCondiVO;
            retrieveUserMsgResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserMsg(inValue);
            return retVal.UserMsgUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        askUserMsgResponse CUMGUserMngtWSPortType.askUserMsg(askUserMsgRequest request) {
            return base.Channel.askUserMsg(request);
        }
        
        public AskProcResultVO askUserMsg(UserMsgUbSchResultVO UserMsgUbSchResultVO) {
            askUserMsgRequest inValue = new askUserMsgRequest();
            inValue.UserMsgUbSchResultVO = UserMsgUbSchResultVO;
            askUserMsgResponse retVal = ((CUMGUserMngtWSPortType)(this)).askUserMsg(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        altUserAskResponse CUMGUserMngtWSPortType.altUserAsk(altUserAskRequest request) {
            return base.Channel.altUserAsk(request);
        }
        
        public AskProcResultVO altUserAsk(UserAskVO UserAskVO) {
            altUserAskRequest inValue = new altUserAskRequest();
            inValue.UserAskVO = UserAskVO;
            altUserAskResponse retVal = ((CUMGUserMngtWSPortType)(this)).altUserAsk(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserDetailsResponse CUMGUserMngtWSPortType.retrieveUserDetails(retrieveUserDetailsRequest request) {
            return base.Channel.retrieveUserDetails(request);
        }
        
        public UserDetailInqUbSchResultVO retrieveUserDetails(UserDetailInqUbSchCondiVO UserDetailInqUbSchCondiVO) {
            retrieveUserDetailsRequest inValue = new retrieveUserDetailsRequest();
            inValue.UserDetailInqUbSchCondiVO = UserDetailInqUbSchCondiVO;
            retrieveUserDetailsResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserDetails(inValue);
            return retVal.UserDetailInqUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        secesMemberResponse CUMGUserMngtWSPortType.secesMember(secesMemberRequest request) {
            return base.Channel.secesMember(request);
        }
        
        public AskProcResultVO secesMember(UserDetailInqMemSecesUbModCondiVO UserDetailInqMemSecesUbModCondiVO) {
            secesMemberRequest inValue = new secesMemberRequest();
            inValue.UserDetailInqMemSecesUbModCondiVO = UserDetailInqMemSecesUbModCondiVO;
            secesMemberResponse retVal = ((CUMGUserMngtWSPortType)(this)).secesMember(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        issueCertificateResponse CUMGUserMngtWSPortType.issueCertificate(issueCertificateRequest request) {
            return base.Channel.issueCertificate(request);
        }
        
        public AskProcResultVO issueCertificate(UserAskVO UserAskVO) {
            issueCertificateRequest inValue = new issueCertificateRequest();
            inValue.UserAskVO = UserAskVO;
            issueCertificateResponse retVal = ((CUMGUserMngtWSPortType)(this)).issueCertificate(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        issueCertificateAskResponse CUMGUserMngtWSPortType.issueCertificateAsk(issueCertificateAskRequest request) {
            return base.Channel.issueCertificateAsk(request);
        }
        
        public AskProcResultVO issueCertificateAsk(UserAskVO UserAskVO) {
            issueCertificateAskRequest inValue = new issueCertificateAskRequest();
            inValue.UserAskVO = UserAskVO;
            issueCertificateAskResponse retVal = ((CUMGUserMngtWSPortType)(this)).issueCertificateAsk(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteCertificateResponse CUMGUserMngtWSPortType.deleteCertificate(deleteCertificateRequest request) {
            return base.Channel.deleteCertificate(request);
        }
        
        public AskProcResultVO deleteCertificate(CertificateDelUbCondiVO CertificateDelUbCondiVO) {
            deleteCertificateRequest inValue = new deleteCertificateRequest();
            inValue.CertificateDelUbCondiVO = CertificateDelUbCondiVO;
            deleteCertificateResponse retVal = ((CUMGUserMngtWSPortType)(this)).deleteCertificate(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCertificateResponse CUMGUserMngtWSPortType.retrieveCertificate(retrieveCertificateRequest request) {
            return base.Channel.retrieveCertificate(request);
        }
        
        public UserCertiAskUbSchResultVO retrieveCertificate(UserCertiAskUbSchCondiVO UserCertiAskUbSchResultVO) {
            retrieveCertificateRequest inValue = new retrieveCertificateRequest();
            inValue.UserCertiAskUbSchResultVO = UserCertiAskUbSchResultVO;
            retrieveCertificateResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveCertificate(inValue);
            return retVal.UserCertiAskUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserMgtListsResponse CUMGUserMngtWSPortType.retrieveUserMgtLists(retrieveUserMgtListsRequest request) {
            return base.Channel.retrieveUserMgtLists(request);
        }
        
        public UserMgtListsSchResultVO[] retrieveUserMgtLists(UserMgtListsSchCondiVO UserMgtListsSchCondiVO) {
            retrieveUserMgtListsRequest inValue = new retrieveUserMgtListsRequest();
            inValue.UserMgtListsSchCondiVO = UserMgtListsSchCondiVO;
            retrieveUserMgtListsResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserMgtLists(inValue);
            return retVal.UserMgtListsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserListJALDETROResponse CUMGUserMngtWSPortType.retrieveUserListJALDETRO(retrieveUserListJALDETRORequest request) {
            return base.Channel.retrieveUserListJALDETRO(request);
        }
        
        public UserListsJALDETROSchResultVO[] retrieveUserListJALDETRO(UserListsJALDETROSchCondiVO UserListsJALDETROSchCondiVO) {
            retrieveUserListJALDETRORequest inValue = new retrieveUserListJALDETRORequest();
            inValue.UserListsJALDETROSchCondiVO = UserListsJALDETROSchCondiVO;
            retrieveUserListJALDETROResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserListJALDETRO(inValue);
            return retVal.UserListsJALDETROSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCertiListResponse CUMGUserMngtWSPortType.retrieveCertiList(retrieveCertiListRequest request) {
            return base.Channel.retrieveCertiList(request);
        }
        
        public UserCertiListsSchResultVO[] retrieveCertiList(UserCertiListsSchCondiVO UserCertiListsSchCondiVO) {
            retrieveCertiListRequest inValue = new retrieveCertiListRequest();
            inValue.UserCertiListsSchCondiVO = UserCertiListsSchCondiVO;
            retrieveCertiListResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveCertiList(inValue);
            return retVal.UserCertiListsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserListCurrentResponse CUMGUserMngtWSPortType.retrieveUserListCurrent(retrieveUserListCurrentRequest request) {
            return base.Channel.retrieveUserListCurrent(request);
        }
        
        public UserListCurrentUbSchResultVO[] retrieveUserListCurrent(UserListCurrentUbSchCondiVO UserListCurrentUbSchCondiVO) {
            retrieveUserListCurrentRequest inValue = new retrieveUserListCurrentRequest();
            inValue.UserListCurrentUbSchCondiVO = UserListCurrentUbSchCondiVO;
            retrieveUserListCurrentResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserListCurrent(inValue);
            return retVal.UserListCurrentUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserListStatisticsResponse CUMGUserMngtWSPortType.retrieveUserListStatistics(retrieveUserListStatisticsRequest request) {
            return base.Channel.retrieveUserListStatistics(request);
        }
        
        public UserListStatisticsUbSchResultVO[] retrieveUserListStatistics(UserListStatisticsUbSchCondiVO UserListStatisticsUbSchCondiVO) {
            retrieveUserListStatisticsRequest inValue = new retrieveUserListStatisticsRequest();
            inValue.UserListStatisticsUbSchCondiVO = UserListStatisticsUbSchCondiVO;
            retrieveUserListStatisticsResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserListStatistics(inValue);
            return retVal.UserListStatisticsUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserListStatisticsByCorpResponse CUMGUserMngtWSPortType.retrieveUserListStatisticsByCorp(retrieveUserListStatisticsByCorpRequest request) {
            return base.Channel.retrieveUserListStatisticsByCorp(request);
        }
        
        public UserListStatisticsByCorpUbSchResultVO[] retrieveUserListStatisticsByCorp(UserListStatisticsByCorpUbSchCondiVO UserListStatisticsByCorpUbSchCondiVO) {
            retrieveUserListStatisticsByCorpRequest inValue = new retrieveUserListStatisticsByCorpRequest();
            inValue.UserListStatisticsByCorpUbSchCondiVO = UserListStatisticsByCorpUbSchCondiVO;
            retrieveUserListStatisticsByCorpResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserListStatisticsByCorp(inValue);
            return retVal.UserListStatisticsByCorpUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mgrCertificateResponse CUMGUserMngtWSPortType.mgrCertificate(mgrCertificateRequest request) {
            return base.Channel.mgrCertificate(request);
        }
        
        public CertiIssueUbSchResultVO mgrCertificate(CertiIssueUbSchCondiVO CertiIssueUbSchCondiVO) {
            mgrCertificateRequest inValue = new mgrCertificateRequest();
            inValue.CertiIssueUbSchCondiVO = CertiIssueUbSchCondiVO;
            mgrCertificateResponse retVal = ((CUMGUserMngtWSPortType)(this)).mgrCertificate(inValue);
            return retVal.CertiIssueUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveExistProcUserAskYnResponse CUMGUserMngtWSPortType.retrieveExistProcUserAskYn(retrieveExistProcUserAskYnRequest request) {
            return base.Channel.retrieveExistProcUserAskYn(request);
        }
        
        public UserAskExistYnUbSchResultVO retrieveExistProcUserAskYn(UserAskExistYnUbSchCondiVO UserAskExistYnUbSchResultVO) {
            retrieveExistProcUserAskYnRequest inValue = new retrieveExistProcUserAskYnRequest();
            inValue.UserAskExistYnUbSchResultVO = UserAskExistYnUbSchResultVO;
            retrieveExistProcUserAskYnResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveExistProcUserAskYn(inValue);
            return retVal.UserAskExistYnUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateAllinMngrYnResponse CUMGUserMngtWSPortType.updateAllinMngrYn(updateAllinMngrYnRequest request) {
            return base.Channel.updateAllinMngrYn(request);
        }
        
        public AskProcResultVO updateAllinMngrYn(AllinMngrYnModCondiVO AllinMngrYnModCondiVO) {
            updateAllinMngrYnRequest inValue = new updateAllinMngrYnRequest();
            inValue.AllinMngrYnModCondiVO = AllinMngrYnModCondiVO;
            updateAllinMngrYnResponse retVal = ((CUMGUserMngtWSPortType)(this)).updateAllinMngrYn(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserEnvSetupAprvBizAddAssiObjResponse CUMGUserMngtWSPortType.retrieveUserEnvSetupAprvBizAddAssiObj(retrieveUserEnvSetupAprvBizAddAssiObjRequest request) {
            return base.Channel.retrieveUserEnvSetupAprvBizAddAssiObj(request);
        }
        
        public UserEnvSetupAprvBizAddAssiUbSchResultVO[] retrieveUserEnvSetupAprvBizAddAssiObj(UserEnvSetupAprvBizAddAssiUbSchCondiVO UserEnvSetupAprvBizAddAssiUbSchCondiVO) {
            retrieveUserEnvSetupAprvBizAddAssiObjRequest inValue = new retrieveUserEnvSetupAprvBizAddAssiObjRequest();
            inValue.UserEnvSetupAprvBizAddAssiUbSchCondiVO = UserEnvSetupAprvBizAddAssiUbSchCondiVO;
            retrieveUserEnvSetupAprvBizAddAssiObjResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserEnvSetupAprvBizAddAssiObj(inValue);
            return retVal.UserEnvSetupAprvBizAddAssiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserEnvSetupAprvBizAddAssiResponse CUMGUserMngtWSPortType.retrieveUserEnvSetupAprvBizAddAssi(retrieveUserEnvSetupAprvBizAddAssiRequest request) {
            return base.Channel.retrieveUserEnvSetupAprvBizAddAssi(request);
        }
        
        public UserEnvSetupAprvBizAddAssiUbSchResultVO[] retrieveUserEnvSetupAprvBizAddAssi(UserEnvSetupAprvBizAddAssiUbSchCondiVO UserEnvSetupAprvBizAddAssiUbSchCondiVO) {
            retrieveUserEnvSetupAprvBizAddAssiRequest inValue = new retrieveUserEnvSetupAprvBizAddAssiRequest();
            inValue.UserEnvSetupAprvBizAddAssiUbSchCondiVO = UserEnvSetupAprvBizAddAssiUbSchCondiVO;
            retrieveUserEnvSetupAprvBizAddAssiResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserEnvSetupAprvBizAddAssi(inValue);
            return retVal.UserEnvSetupAprvBizAddAssiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveUserEnvSetupAprvBizAddAssiResponse CUMGUserMngtWSPortType.saveUserEnvSetupAprvBizAddAssi(saveUserEnvSetupAprvBizAddAssiRequest request) {
            return base.Channel.saveUserEnvSetupAprvBizAddAssi(request);
        }
        
        public DefaultVO saveUserEnvSetupAprvBizAddAssi(UserEnvSetupAprvBizAddAssiUbSchResultVO[] UserEnvSetupAprvBizAddAssiUbSchResultVO) {
            saveUserEnvSetupAprvBizAddAssiRequest inValue = new saveUserEnvSetupAprvBizAddAssiRequest();
            inValue.UserEnvSetupAprvBizAddAssiUbSchResultVO = UserEnvSetupAprvBizAddAssiUbSchResultVO;
            saveUserEnvSetupAprvBizAddAssiResponse retVal = ((CUMGUserMngtWSPortType)(this)).saveUserEnvSetupAprvBizAddAssi(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAllinMngrCntResponse CUMGUserMngtWSPortType.retrieveAllinMngrCnt(retrieveAllinMngrCntRequest request) {
            return base.Channel.retrieveAllinMngrCnt(request);
        }
        
        public AllinMngrCntSchUbSchResultVO retrieveAllinMngrCnt(AllinMngrCntSchUbSchCondiVO AllinMngrCntSchUbSchCondiVO) {
            retrieveAllinMngrCntRequest inValue = new retrieveAllinMngrCntRequest();
            inValue.AllinMngrCntSchUbSchCondiVO = AllinMngrCntSchUbSchCondiVO;
            retrieveAllinMngrCntResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveAllinMngrCnt(inValue);
            return retVal.AllinMngrCntSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkUserRegiValidResponse CUMGUserMngtWSPortType.checkUserRegiValid(checkUserRegiValidRequest request) {
            return base.Channel.checkUserRegiValid(request);
        }
        
        public AskProcResultVO checkUserRegiValid(CorpValidCheckCondiVO CorpValidCheckCondiVO) {
            checkUserRegiValidRequest inValue = new checkUserRegiValidRequest();
            inValue.CorpValidCheckCondiVO = CorpValidCheckCondiVO;
            checkUserRegiValidResponse retVal = ((CUMGUserMngtWSPortType)(this)).checkUserRegiValid(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveExistCertiAskResponse CUMGUserMngtWSPortType.retrieveExistCertiAsk(retrieveExistCertiAskRequest request) {
            return base.Channel.retrieveExistCertiAsk(request);
        }
        
        public UserAskExistYnUbSchResultVO retrieveExistCertiAsk(UserCertiAskExistYnUbSchCondiVO UserCertiAskExistYnUbSchCondiVO) {
            retrieveExistCertiAskRequest inValue = new retrieveExistCertiAskRequest();
            inValue.UserCertiAskExistYnUbSchCondiVO = UserCertiAskExistYnUbSchCondiVO;
            retrieveExistCertiAskResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveExistCertiAsk(inValue);
            return retVal.UserAskExistYnUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMgrListByCorpResponse CUMGUserMngtWSPortType.retrieveMgrListByCorp(retrieveMgrListByCorpRequest request) {
            return base.Channel.retrieveMgrListByCorp(request);
        }
        
        public MgrListByCorpSchUbSchResultVO[] retrieveMgrListByCorp(MgrListByCorpSchUbSchCondiVO MgrListByCorpSchUbSchCondiVO) {
            retrieveMgrListByCorpRequest inValue = new retrieveMgrListByCorpRequest();
            inValue.MgrListByCorpSchUbSchCondiVO = MgrListByCorpSchUbSchCondiVO;
            retrieveMgrListByCorpResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveMgrListByCorp(inValue);
            return retVal.MgrListByCorpSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendUMSResponse CUMGUserMngtWSPortType.sendUMS(sendUMSRequest request) {
            return base.Channel.sendUMS(request);
        }
        
        public AskProcResultVO sendUMS(AutoInformMsgUbSendCondiVO AutoInformMsgUbSendCondiVO) {
            sendUMSRequest inValue = new sendUMSRequest();
            inValue.AutoInformMsgUbSendCondiVO = AutoInformMsgUbSendCondiVO;
            sendUMSResponse retVal = ((CUMGUserMngtWSPortType)(this)).sendUMS(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveValidForeignYnResponse CUMGUserMngtWSPortType.retrieveValidForeignYn(retrieveValidForeignYnRequest request) {
            return base.Channel.retrieveValidForeignYn(request);
        }
        
        public void retrieveValidForeignYn(ref ForeignCorpValidYnVO ForeignCorpValidYnVO) {
            retrieveValidForeignYnRequest inValue = new retrieveValidForeignYnRequest();
            inValue.ForeignCorpValidYnVO = ForeignCorpValidYnVO;
            retrieveValidForeignYnResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveValidForeignYn(inValue);
            ForeignCorpValidYnVO = retVal.ForeignCorpValidYnVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkUserRegiAskResponse CUMGUserMngtWSPortType.checkUserRegiAsk(checkUserRegiAskRequest request) {
            return base.Channel.checkUserRegiAsk(request);
        }
        
        public AskProcResultVO checkUserRegiAsk(UserRegiAskUbCheckCondiVO UserRegiAskUbCheckCondiVO) {
            checkUserRegiAskRequest inValue = new checkUserRegiAskRequest();
            inValue.UserRegiAskUbCheckCondiVO = UserRegiAskUbCheckCondiVO;
            checkUserRegiAskResponse retVal = ((CUMGUserMngtWSPortType)(this)).checkUserRegiAsk(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMgrAuthRegiNewResponse CUMGUserMngtWSPortType.retrieveMgrAuthRegiNew(retrieveMgrAuthRegiNewRequest request) {
            return base.Channel.retrieveMgrAuthRegiNew(request);
        }
        
        public UserAuthAskDetailVO[] retrieveMgrAuthRegiNew(UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO) {
            retrieveMgrAuthRegiNewRequest inValue = new retrieveMgrAuthRegiNewRequest();
            inValue.UserAuthAskUbMgrAuthRegiUbSchCondiVO = UserAuthAskUbMgrAuthRegiUbSchCondiVO;
            retrieveMgrAuthRegiNewResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveMgrAuthRegiNew(inValue);
            return retVal.UserAuthAskDetailVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserTmnAskByForCorpResponse CUMGUserMngtWSPortType.retrieveUserTmnAskByForCorp(retrieveUserTmnAskByForCorpRequest request) {
            return base.Channel.retrieveUserTmnAskByForCorp(request);
        }
        
        public UserTmnAskUbSchResultVO[] retrieveUserTmnAskByForCorp(UserTmnAskUbSchCondiVO UserTmnAskUbSchCondiVO) {
            retrieveUserTmnAskByForCorpRequest inValue = new retrieveUserTmnAskByForCorpRequest();
            inValue.UserTmnAskUbSchCondiVO = UserTmnAskUbSchCondiVO;
            retrieveUserTmnAskByForCorpResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserTmnAskByForCorp(inValue);
            return retVal.UserTmnAskUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserAcopResponse CUMGUserMngtWSPortType.retrieveUserAcop(retrieveUserAcopRequest request) {
            return base.Channel.retrieveUserAcop(request);
        }
        
        public UserAcopDetailUbSchResultVO retrieveUserAcop(UserDetailInqUbSchCondiVO UserDetailInqUbSchCondiVO) {
            retrieveUserAcopRequest inValue = new retrieveUserAcopRequest();
            inValue.UserDetailInqUbSchCondiVO = UserDetailInqUbSchCondiVO;
            retrieveUserAcopResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserAcop(inValue);
            return retVal.UserAcopDetailUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserListJsonResponse CUMGUserMngtWSPortType.retrieveUserListJson(retrieveUserListJsonRequest request) {
            return base.Channel.retrieveUserListJson(request);
        }
        
        public UserListCurrentUbSchResultJVO[] retrieveUserListJson(UserListCurrentUbSchCondiVO UserListCurrentUbSchCondiVO) {
            retrieveUserListJsonRequest inValue = new retrieveUserListJsonRequest();
            inValue.UserListCurrentUbSchCondiVO = UserListCurrentUbSchCondiVO;
            retrieveUserListJsonResponse retVal = ((CUMGUserMngtWSPortType)(this)).retrieveUserListJson(inValue);
            return retVal.UserListCurrentUbSchResultJVO;
        }
    }
}
