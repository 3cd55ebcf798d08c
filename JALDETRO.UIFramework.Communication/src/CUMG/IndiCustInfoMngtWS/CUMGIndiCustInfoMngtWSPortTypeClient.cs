namespace JALDETRO.UIFramework.Communication.CUMG.IndiCustInfoMngtWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CUMGIndiCustInfoMngtWSPortTypeClient : System.ServiceModel.ClientBase<CUMGIndiCustInfoMngtWSPortType>, CUMGIndiCustInfoMngtWSPortType {
        public CUMGIndiCustInfoMngtWSPortTypeClient() {
        }
        
        public CUMGIndiCustInfoMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CUMGIndiCustInfoMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CUMGIndiCustInfoMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CUMGIndiCustInfoMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateMemLoginPwdForUnSafesysUserResponse CUMGIndiCustInfoMngtWSPortType.updateMemLoginPwdForUnSafesysUser(updateMemLoginPwdForUnSafesysUserRequest request) {
            return base.Channel.updateMemLoginPwdForUnSafesysUser(request);
        }
        
        public void updateMemLoginPwdForUnSafesysUser(ref IndiCustMemLoginPwdAltMngtVO IndiCustMemLoginPwdAltMngtVO) {
            updateMemLoginPwdForUnSafesysUserRequest inValue = new updateMemLoginPwdForUnSafesysUserRequest();
            inValue.IndiCustMemLoginPwdAltMngtVO = IndiCustMemLoginPwdAltMngtVO;
            updateMemLoginPwdForUnSafesysUserResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).updateMemLoginPwdForUnSafesysUser(inValue);
            IndiCustMemLoginPwdAltMngtVO = retVal.IndiCustMemLoginPwdAltMngtVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIndiInfoResponse CUMGIndiCustInfoMngtWSPortType.retrieveIndiInfo(retrieveIndiInfoRequest request) {
            return base.Channel.retrieveIndiInfo(request);
        }
        
        public IndiInfoModfUbSchResultVO retrieveIndiInfo(IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO) {
            retrieveIndiInfoRequest inValue = new retrieveIndiInfoRequest();
            inValue.IndiInfoModfUbSchCondiVO = IndiInfoModfUbSchCondiVO;
            retrieveIndiInfoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveIndiInfo(inValue);
            return retVal.IndiInfoModfUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveIndiInfoResponse CUMGIndiCustInfoMngtWSPortType.saveIndiInfo(saveIndiInfoRequest request) {
            return base.Channel.saveIndiInfo(request);
        }
        
        public DefaultVO saveIndiInfo(IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            saveIndiInfoRequest inValue = new saveIndiInfoRequest();
            inValue.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
            saveIndiInfoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).saveIndiInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkMemLoginPwdResponse CUMGIndiCustInfoMngtWSPortType.checkMemLoginPwd(checkMemLoginPwdRequest request) {
            return base.Channel.checkMemLoginPwd(request);
        }
        
        public void checkMemLoginPwd(ref IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            checkMemLoginPwdRequest inValue = new checkMemLoginPwdRequest();
            inValue.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
            checkMemLoginPwdResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).checkMemLoginPwd(inValue);
            IndiInfoModfUbSchResultVO = retVal.IndiInfoModfUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIndiInfoLpdRpResponse CUMGIndiCustInfoMngtWSPortType.retrieveIndiInfoLpdRp(retrieveIndiInfoLpdRpRequest request) {
            return base.Channel.retrieveIndiInfoLpdRp(request);
        }
        
        public IndiInfoModfDUbSchResultVO retrieveIndiInfoLpdRp(IndiInfoModfDUbSchCondiVO IndiInfoModfDUbSchCondiVO) {
            retrieveIndiInfoLpdRpRequest inValue = new retrieveIndiInfoLpdRpRequest();
            inValue.IndiInfoModfDUbSchCondiVO = IndiInfoModfDUbSchCondiVO;
            retrieveIndiInfoLpdRpResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveIndiInfoLpdRp(inValue);
            return retVal.IndiInfoModfDUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNameIndiInfoResponse CUMGIndiCustInfoMngtWSPortType.retrieveNameIndiInfo(retrieveNameIndiInfoRequest request) {
            return base.Channel.retrieveNameIndiInfo(request);
        }
        
        public IndiInfoModfUbNameSchResultVO[] retrieveNameIndiInfo(IndiInfoModfDUbNameSchCondiVO IndiInfoModfDUbNameSchCondiVO) {
            retrieveNameIndiInfoRequest inValue = new retrieveNameIndiInfoRequest();
            inValue.IndiInfoModfDUbNameSchCondiVO = IndiInfoModfDUbNameSchCondiVO;
            retrieveNameIndiInfoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveNameIndiInfo(inValue);
            return retVal.IndiInfoModfUbNameSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveIndiInfoLpdRpResponse CUMGIndiCustInfoMngtWSPortType.saveIndiInfoLpdRp(saveIndiInfoLpdRpRequest request) {
            return base.Channel.saveIndiInfoLpdRp(request);
        }
        
        public DefaultVO saveIndiInfoLpdRp(IndiInfoModfDUbSchResultVO IndiInfoModfDUbSchResultVO) {
            saveIndiInfoLpdRpRequest inValue = new saveIndiInfoLpdRpRequest();
            inValue.IndiInfoModfDUbSchResultVO = IndiInfoModfDUbSchResultVO;
            saveIndiInfoLpdRpResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).saveIndiInfoLpdRp(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCrmCustClsfCdResponse CUMGIndiCustInfoMngtWSPortType.retrieveCrmCustClsfCd(retrieveCrmCustClsfCdRequest request) {
            return base.Channel.retrieveCrmCustClsfCd(request);
        }
        
        public CrmCustClsfCdSchResultVO[] retrieveCrmCustClsfCd(CrmCustClsfCdSchCondiVO CrmCustClsfCdSchCondiVO) {
            retrieveCrmCustClsfCdRequest inValue = new retrieveCrmCustClsfCdRequest();
            inValue.CrmCustClsfCdSchCondiVO = CrmCustClsfCdSchCondiVO;
            retrieveCrmCustClsfCdResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveCrmCustClsfCd(inValue);
            return retVal.CrmCustClsfCdSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIndiCustDetailInfoResponse CUMGIndiCustInfoMngtWSPortType.retrieveIndiCustDetailInfo(retrieveIndiCustDetailInfoRequest request) {
            return base.Channel.retrieveIndiCustDetailInfo(request);
        }
        
        public IndiCustDetailSchUbSchResultVO retrieveIndiCustDetailInfo(IndiCustDetailSchUbSchCondiVO IndiCustDetailSchUbSchCondiVO) {
            retrieveIndiCustDetailInfoRequest inValue = new retrieveIndiCustDetailInfoRequest();
            inValue.IndiCustDetailSchUbSchCondiVO = IndiCustDetailSchUbSchCondiVO;
            retrieveIndiCustDetailInfoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveIndiCustDetailInfo(inValue);
            return retVal.IndiCustDetailSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAutoInformMsgAuthResponse CUMGIndiCustInfoMngtWSPortType.retrieveAutoInformMsgAuth(retrieveAutoInformMsgAuthRequest request) {
            return base.Channel.retrieveAutoInformMsgAuth(request);
        }
        
        public AuthSchUbSchResultVO retrieveAutoInformMsgAuth(AuthSchUbSchCondiVO AuthSchUbSchCondiVO) {
            retrieveAutoInformMsgAuthRequest inValue = new retrieveAutoInformMsgAuthRequest();
            inValue.AuthSchUbSchCondiVO = AuthSchUbSchCondiVO;
            retrieveAutoInformMsgAuthResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveAutoInformMsgAuth(inValue);
            return retVal.AuthSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAutoInformMsgResponse CUMGIndiCustInfoMngtWSPortType.retrieveAutoInformMsg(retrieveAutoInformMsgRequest request) {
            return base.Channel.retrieveAutoInformMsg(request);
        }
        
        public AutoInformMsgRegiUbSchResultVO[] retrieveAutoInformMsg(AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            retrieveAutoInformMsgRequest inValue = new retrieveAutoInformMsgRequest();
            inValue.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
            retrieveAutoInformMsgResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveAutoInformMsg(inValue);
            return retVal.AutoInformMsgRegiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAutoInformRegiSeqResponse CUMGIndiCustInfoMngtWSPortType.retrieveAutoInformRegiSeq(retrieveAutoInformRegiSeqRequest request) {
            return base.Channel.retrieveAutoInformRegiSeq(request);
        }
        
        public void retrieveAutoInformRegiSeq(ref AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            retrieveAutoInformRegiSeqRequest inValue = new retrieveAutoInformRegiSeqRequest();
            inValue.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
            retrieveAutoInformRegiSeqResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveAutoInformRegiSeq(inValue);
            AutoInformMsgRegiUbSchCondiVO = retVal.AutoInformMsgRegiUbSchCondiVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAutoInformRegiSeqDupCheckResponse CUMGIndiCustInfoMngtWSPortType.retrieveAutoInformRegiSeqDupCheck(retrieveAutoInformRegiSeqDupCheckRequest request) {
            return base.Channel.retrieveAutoInformRegiSeqDupCheck(request);
        }
        
        public AutoInformMsgRegiUbSchResultVO retrieveAutoInformRegiSeqDupCheck(AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            retrieveAutoInformRegiSeqDupCheckRequest inValue = new retrieveAutoInformRegiSeqDupCheckRequest();
            inValue.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
            retrieveAutoInformRegiSeqDupCheckResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveAutoInformRegiSeqDupCheck(inValue);
            return retVal.AutoInformMsgRegiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveAutoInformMsgResponse CUMGIndiCustInfoMngtWSPortType.saveAutoInformMsg(saveAutoInformMsgRequest request) {
            return base.Channel.saveAutoInformMsg(request);
        }
        
        public DefaultVO saveAutoInformMsg(AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO) {
            saveAutoInformMsgRequest inValue = new saveAutoInformMsgRequest();
            inValue.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
            saveAutoInformMsgResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).saveAutoInformMsg(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIndiCustResponse CUMGIndiCustInfoMngtWSPortType.retrieveIndiCust(retrieveIndiCustRequest request) {
            return base.Channel.retrieveIndiCust(request);
        }
        
        public IndiCustRegiJaldetroUbSchResultVO retrieveIndiCust(IndiCustRegiJaldetroUbSchCondiVO IndiCustRegiJaldetroUbSchCondiVO) {
            retrieveIndiCustRequest inValue = new retrieveIndiCustRequest();
            inValue.IndiCustRegiJaldetroUbSchCondiVO = IndiCustRegiJaldetroUbSchCondiVO;
            retrieveIndiCustResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveIndiCust(inValue);
            return retVal.IndiCustRegiJaldetroUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateIndiCustResponse CUMGIndiCustInfoMngtWSPortType.updateIndiCust(updateIndiCustRequest request) {
            return base.Channel.updateIndiCust(request);
        }
        
        public int updateIndiCust(IndiCustRegiJaldetroUbSchResultVO IndiCustRegiJaldetroUbSchResultVO) {
            updateIndiCustRequest inValue = new updateIndiCustRequest();
            inValue.IndiCustRegiJaldetroUbSchResultVO = IndiCustRegiJaldetroUbSchResultVO;
            updateIndiCustResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).updateIndiCust(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registIndiCustResponse CUMGIndiCustInfoMngtWSPortType.registIndiCust(registIndiCustRequest request) {
            return base.Channel.registIndiCust(request);
        }
        
        public IndiInfoModfUbSchResultVO registIndiCust(IndiCustRegiJaldetroUbSchResultVO IndiCustRegiJaldetroUbSchResultVO) {
            registIndiCustRequest inValue = new registIndiCustRequest();
            inValue.IndiCustRegiJaldetroUbSchResultVO = IndiCustRegiJaldetroUbSchResultVO;
            registIndiCustResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).registIndiCust(inValue);
            return retVal.IndiInfoModfUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCheckIndiCustInfoResponse CUMGIndiCustInfoMngtWSPortType.retrieveCheckIndiCustInfo(retrieveCheckIndiCustInfoRequest request) {
            return base.Channel.retrieveCheckIndiCustInfo(request);
        }
        
        public IndiInfoModfUbSchResultVO retrieveCheckIndiCustInfo(IndiInfoModfUbSchResultVO AuthSchUbSchCondiVO) {
            retrieveCheckIndiCustInfoRequest inValue = new retrieveCheckIndiCustInfoRequest();
            inValue.AuthSchUbSchCondiVO = AuthSchUbSchCondiVO;
            retrieveCheckIndiCustInfoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveCheckIndiCustInfo(inValue);
            return retVal.AuthSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDelCheckIndiCustResponse CUMGIndiCustInfoMngtWSPortType.retrieveDelCheckIndiCust(retrieveDelCheckIndiCustRequest request) {
            return base.Channel.retrieveDelCheckIndiCust(request);
        }
        
        public IndiInfoModfUbSchResultVO retrieveDelCheckIndiCust(IndiInfoModfUbSchResultVO IndiCustRegiJaldetroUbSchCondiVO) {
            retrieveDelCheckIndiCustRequest inValue = new retrieveDelCheckIndiCustRequest();
            inValue.IndiCustRegiJaldetroUbSchCondiVO = IndiCustRegiJaldetroUbSchCondiVO;
            retrieveDelCheckIndiCustResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveDelCheckIndiCust(inValue);
            return retVal.IndiInfoModfUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteIndiCustResponse CUMGIndiCustInfoMngtWSPortType.deleteIndiCust(deleteIndiCustRequest request) {
            return base.Channel.deleteIndiCust(request);
        }
        
        public DefaultVO deleteIndiCust(IndiCustRegiJaldetroUbSchCondiVO IndiCustRegiJaldetroUbSchCondiVO) {
            deleteIndiCustRequest inValue = new deleteIndiCustRequest();
            inValue.IndiCustRegiJaldetroUbSchCondiVO = IndiCustRegiJaldetroUbSchCondiVO;
            deleteIndiCustResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).deleteIndiCust(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCheckMemLoginIDResponse CUMGIndiCustInfoMngtWSPortType.retrieveCheckMemLoginID(retrieveCheckMemLoginIDRequest request) {
            return base.Channel.retrieveCheckMemLoginID(request);
        }
        
        public IndiInfoModfUbSchResultVO retrieveCheckMemLoginID(IndiInfoModfUbSchResultVO IndiInfoModfUbNameSchResultVO) {
            retrieveCheckMemLoginIDRequest inValue = new retrieveCheckMemLoginIDRequest();
            inValue.IndiInfoModfUbNameSchResultVO = IndiInfoModfUbNameSchResultVO;
            retrieveCheckMemLoginIDResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveCheckMemLoginID(inValue);
            return retVal.IndiInfoModfUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCheckMemLoginIDBySsnoResponse CUMGIndiCustInfoMngtWSPortType.retrieveCheckMemLoginIDBySsno(retrieveCheckMemLoginIDBySsnoRequest request) {
            return base.Channel.retrieveCheckMemLoginIDBySsno(request);
        }
        
        public void retrieveCheckMemLoginIDBySsno(ref IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            retrieveCheckMemLoginIDBySsnoRequest inValue = new retrieveCheckMemLoginIDBySsnoRequest();
            inValue.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
            retrieveCheckMemLoginIDBySsnoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveCheckMemLoginIDBySsno(inValue);
            IndiInfoModfUbSchResultVO = retVal.IndiInfoModfUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIndiCustListResponse CUMGIndiCustInfoMngtWSPortType.retrieveIndiCustList(retrieveIndiCustListRequest request) {
            return base.Channel.retrieveIndiCustList(request);
        }
        
        public IndiCustStatUbIndiCustListSchResultVO[] retrieveIndiCustList(IndiCustStatUbIndiCustListSchCondiVO IndiCustStatUbIndiCustListSchCondiVO) {
            retrieveIndiCustListRequest inValue = new retrieveIndiCustListRequest();
            inValue.IndiCustStatUbIndiCustListSchCondiVO = IndiCustStatUbIndiCustListSchCondiVO;
            retrieveIndiCustListResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveIndiCustList(inValue);
            return retVal.IndiCustStatUbIndiCustListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveIndiCustStatResponse CUMGIndiCustInfoMngtWSPortType.saveIndiCustStat(saveIndiCustStatRequest request) {
            return base.Channel.saveIndiCustStat(request);
        }
        
        public DefaultVO saveIndiCustStat(IndiCustStatUbIndiCustListSchResultVO[] IndiCustStatUbIndiCustListSchResultVO) {
            saveIndiCustStatRequest inValue = new saveIndiCustStatRequest();
            inValue.IndiCustStatUbIndiCustListSchResultVO = IndiCustStatUbIndiCustListSchResultVO;
            saveIndiCustStatResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).saveIndiCustStat(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMemLoginIDByCustNmSsnoResponse CUMGIndiCustInfoMngtWSPortType.retrieveMemLoginIDByCustNmSsno(retrieveMemLoginIDByCustNmSsnoRequest request) {
            return base.Channel.retrieveMemLoginIDByCustNmSsno(request);
        }
        
        public IndiInfoModfUbNameSchResultVO retrieveMemLoginIDByCustNmSsno(IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            retrieveMemLoginIDByCustNmSsnoRequest inValue = new retrieveMemLoginIDByCustNmSsnoRequest();
            inValue.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
            retrieveMemLoginIDByCustNmSsnoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveMemLoginIDByCustNmSsno(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMemLoginIDByCustNmSsno2Response CUMGIndiCustInfoMngtWSPortType.retrieveMemLoginIDByCustNmSsno2(retrieveMemLoginIDByCustNmSsno2Request request) {
            return base.Channel.retrieveMemLoginIDByCustNmSsno2(request);
        }
        
        public IndiInfoModfUbNameSchResultVO retrieveMemLoginIDByCustNmSsno2(IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            retrieveMemLoginIDByCustNmSsno2Request inValue = new retrieveMemLoginIDByCustNmSsno2Request();
            inValue.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
            retrieveMemLoginIDByCustNmSsno2Response retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveMemLoginIDByCustNmSsno2(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCustnoByFrinerPostagtAcnoResponse CUMGIndiCustInfoMngtWSPortType.retrieveCustnoByFrinerPostagtAcno(retrieveCustnoByFrinerPostagtAcnoRequest request) {
            return base.Channel.retrieveCustnoByFrinerPostagtAcno(request);
        }
        
        public IndiInfoModfUbNameSchResultVO retrieveCustnoByFrinerPostagtAcno(IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            retrieveCustnoByFrinerPostagtAcnoRequest inValue = new retrieveCustnoByFrinerPostagtAcnoRequest();
            inValue.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
            retrieveCustnoByFrinerPostagtAcnoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveCustnoByFrinerPostagtAcno(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCustnoByEmailFrinerPostagtAcnoResponse CUMGIndiCustInfoMngtWSPortType.retrieveCustnoByEmailFrinerPostagtAcno(retrieveCustnoByEmailFrinerPostagtAcnoRequest request) {
            return base.Channel.retrieveCustnoByEmailFrinerPostagtAcno(request);
        }
        
        public IndiInfoModfUbNameSchResultVO retrieveCustnoByEmailFrinerPostagtAcno(IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            retrieveCustnoByEmailFrinerPostagtAcnoRequest inValue = new retrieveCustnoByEmailFrinerPostagtAcnoRequest();
            inValue.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
            retrieveCustnoByEmailFrinerPostagtAcnoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveCustnoByEmailFrinerPostagtAcno(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendFrinerTmpPwdResponse CUMGIndiCustInfoMngtWSPortType.sendFrinerTmpPwd(sendFrinerTmpPwdRequest request) {
            return base.Channel.sendFrinerTmpPwd(request);
        }
        
        public DefaultVO sendFrinerTmpPwd(IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            sendFrinerTmpPwdRequest inValue = new sendFrinerTmpPwdRequest();
            inValue.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
            sendFrinerTmpPwdResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).sendFrinerTmpPwd(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendTmpPwdResponse CUMGIndiCustInfoMngtWSPortType.sendTmpPwd(sendTmpPwdRequest request) {
            return base.Channel.sendTmpPwd(request);
        }
        
        public DefaultVO sendTmpPwd(IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            sendTmpPwdRequest inValue = new sendTmpPwdRequest();
            inValue.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
            sendTmpPwdResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).sendTmpPwd(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendCertNoResponse CUMGIndiCustInfoMngtWSPortType.sendCertNo(sendCertNoRequest request) {
            return base.Channel.sendCertNo(request);
        }
        
        public string sendCertNo(IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            sendCertNoRequest inValue = new sendCertNoRequest();
            inValue.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
            sendCertNoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).sendCertNo(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateNewPwdResponse CUMGIndiCustInfoMngtWSPortType.updateNewPwd(updateNewPwdRequest request) {
            return base.Channel.updateNewPwd(request);
        }
        
        public DefaultVO updateNewPwd(string String) {
            updateNewPwdRequest inValue = new updateNewPwdRequest();
            inValue.String = String;
            updateNewPwdResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).updateNewPwd(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        encryptPwdResponse CUMGIndiCustInfoMngtWSPortType.encryptPwd(encryptPwdRequest request) {
            return base.Channel.encryptPwd(request);
        }
        
        public void encryptPwd(ref string String) {
            encryptPwdRequest inValue = new encryptPwdRequest();
            inValue.String = String;
            encryptPwdResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).encryptPwd(inValue);
            String = retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        encryptSsnoResponse CUMGIndiCustInfoMngtWSPortType.encryptSsno(encryptSsnoRequest request) {
            return base.Channel.encryptSsno(request);
        }
        
        public void encryptSsno(ref string String) {
            encryptSsnoRequest inValue = new encryptSsnoRequest();
            inValue.String = String;
            encryptSsnoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).encryptSsno(inValue);
            String = retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decryptSsnoResponse CUMGIndiCustInfoMngtWSPortType.decryptSsno(decryptSsnoRequest request) {
            return base.Channel.decryptSsno(request);
        }
        
        public void decryptSsno(ref string String) {
            decryptSsnoRequest inValue = new decryptSsnoRequest();
            inValue.String = String;
            decryptSsnoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).decryptSsno(inValue);
            String = retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDirectInformMsgResponse CUMGIndiCustInfoMngtWSPortType.retrieveDirectInformMsg(retrieveDirectInformMsgRequest request) {
            return base.Channel.retrieveDirectInformMsg(request);
        }
        
        public AutoInformMsgRegiUbSchResultVO[] retrieveDirectInformMsg(AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            retrieveDirectInformMsgRequest inValue = new retrieveDirectInformMsgRequest();
            inValue.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
            retrieveDirectInformMsgResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveDirectInformMsg(inValue);
            return retVal.AutoInformMsgRegiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDirectInformRegiSeqResponse CUMGIndiCustInfoMngtWSPortType.retrieveDirectInformRegiSeq(retrieveDirectInformRegiSeqRequest request) {
            return base.Channel.retrieveDirectInformRegiSeq(request);
        }
        
        public void retrieveDirectInformRegiSeq(ref AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            retrieveDirectInformRegiSeqRequest inValue = new retrieveDirectInformRegiSeqRequest();
            inValue.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
            retrieveDirectInformRegiSeqResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveDirectInformRegiSeq(inValue);
            AutoInformMsgRegiUbSchCondiVO = retVal.AutoInformMsgRegiUbSchCondiVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDirectInformRegiSeqDupCheckResponse CUMGIndiCustInfoMngtWSPortType.retrieveDirectInformRegiSeqDupCheck(retrieveDirectInformRegiSeqDupCheckRequest request) {
            return base.Channel.retrieveDirectInformRegiSeqDupCheck(request);
        }
        
        public AutoInformMsgRegiUbSchResultVO retrieveDirectInformRegiSeqDupCheck(AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            retrieveDirectInformRegiSeqDupCheckRequest inValue = new retrieveDirectInformRegiSeqDupCheckRequest();
            inValue.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
            retrieveDirectInformRegiSeqDupCheckResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveDirectInformRegiSeqDupCheck(inValue);
            return retVal.AutoInformMsgRegiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveDirectInformMsgResponse CUMGIndiCustInfoMngtWSPortType.saveDirectInformMsg(saveDirectInformMsgRequest request) {
            return base.Channel.saveDirectInformMsg(request);
        }
        
        public DefaultVO saveDirectInformMsg(AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO) {
            saveDirectInformMsgRequest inValue = new saveDirectInformMsgRequest();
            inValue.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
            saveDirectInformMsgResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).saveDirectInformMsg(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retriveAutoMessageChargrEmpnoResponse CUMGIndiCustInfoMngtWSPortType.retriveAutoMessageChargrEmpno(retriveAutoMessageChargrEmpnoRequest request) {
            return base.Channel.retriveAutoMessageChargrEmpno(request);
        }
        
        public AutoInformMsgChargrVO[] retriveAutoMessageChargrEmpno(AutoInformMsgChargrCondiVO AutoInformMsgChargrCondiVO) {
            retriveAutoMessageChargrEmpnoRequest inValue = new retriveAutoMessageChargrEmpnoRequest();
            inValue.AutoInformMsgChargrCondiVO = AutoInformMsgChargrCondiVO;
            retriveAutoMessageChargrEmpnoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retriveAutoMessageChargrEmpno(inValue);
            return retVal.AuthInformMsgChargrVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retriveAutoInformMsgAddEmpResponse CUMGIndiCustInfoMngtWSPortType.retriveAutoInformMsgAddEmp(retriveAutoInformMsgAddEmpRequest request) {
            return base.Channel.retriveAutoInformMsgAddEmp(request);
        }
        
        public AutoInformMsgAddEmpVO[] retriveAutoInformMsgAddEmp(AutoInformMsgChargrCondiVO AutoInformMsgChargrCondiVO) {
            retriveAutoInformMsgAddEmpRequest inValue = new retriveAutoInformMsgAddEmpRequest();
            inValue.AutoInformMsgChargrCondiVO = AutoInformMsgChargrCondiVO;
            retriveAutoInformMsgAddEmpResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retriveAutoInformMsgAddEmp(inValue);
            return retVal.AutoInformMsgAddEmpVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        reconfirmRealNameResponse CUMGIndiCustInfoMngtWSPortType.reconfirmRealName(reconfirmRealNameRequest request) {
            return base.Channel.reconfirmRealName(request);
        }
        
        public IndiInfoModfUbNameSchResultVO reconfirmRealName(IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            reconfirmRealNameRequest inValue = new reconfirmRealNameRequest();
            inValue.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
            reconfirmRealNameResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).reconfirmRealName(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCustInfoAltHistPwdResponse CUMGIndiCustInfoMngtWSPortType.updateCustInfoAltHistPwd(updateCustInfoAltHistPwdRequest request) {
            return base.Channel.updateCustInfoAltHistPwd(request);
        }
        
        public DefaultVO updateCustInfoAltHistPwd(string String) {
            updateCustInfoAltHistPwdRequest inValue = new updateCustInfoAltHistPwdRequest();
            inValue.String = String;
            updateCustInfoAltHistPwdResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).updateCustInfoAltHistPwd(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIndiCustPwdAltInfoResponse CUMGIndiCustInfoMngtWSPortType.retrieveIndiCustPwdAltInfo(retrieveIndiCustPwdAltInfoRequest request) {
            return base.Channel.retrieveIndiCustPwdAltInfo(request);
        }
        
        public IndiCustPwdAltInfoVO retrieveIndiCustPwdAltInfo(IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO) {
            retrieveIndiCustPwdAltInfoRequest inValue = new retrieveIndiCustPwdAltInfoRequest();
            inValue.IndiInfoModfUbSchCondiVO = IndiInfoModfUbSchCondiVO;
            retrieveIndiCustPwdAltInfoResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).retrieveIndiCustPwdAltInfo(inValue);
            return retVal.IndiCustPwdAltInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveMemLoginPwdAltDferResponse CUMGIndiCustInfoMngtWSPortType.saveMemLoginPwdAltDfer(saveMemLoginPwdAltDferRequest request) {
            return base.Channel.saveMemLoginPwdAltDfer(request);
        }
        
        public DefaultVO saveMemLoginPwdAltDfer(IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO) {
            saveMemLoginPwdAltDferRequest inValue = new saveMemLoginPwdAltDferRequest();
            inValue.IndiInfoModfUbSchCondiVO = IndiInfoModfUbSchCondiVO;
            saveMemLoginPwdAltDferResponse retVal = ((CUMGIndiCustInfoMngtWSPortType)(this)).saveMemLoginPwdAltDfer(inValue);
            return retVal.DefaultVO;
        }
    }
}
