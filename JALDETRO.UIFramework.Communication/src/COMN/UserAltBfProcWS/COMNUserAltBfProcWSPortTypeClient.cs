namespace JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class COMNUserAltBfProcWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType>, JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType {
        
        public COMNUserAltBfProcWSPortTypeClient() {
        }
        
        public COMNUserAltBfProcWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNUserAltBfProcWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNUserAltBfProcWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNUserAltBfProcWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveCustDefaultMgrListResponse JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType.retrieveCustDefaultMgrList(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveCustDefaultMgrListRequest request) {
            return base.Channel.retrieveCustDefaultMgrList(request);
        }
        
        public JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskEmpSchResultVO[] retrieveCustDefaultMgrList(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskEmpSchCondiVO TechSuptAskEmpSchCondiVO) {
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveCustDefaultMgrListRequest inValue = new JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveCustDefaultMgrListRequest();
            inValue.TechSuptAskEmpSchCondiVO = TechSuptAskEmpSchCondiVO;
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveCustDefaultMgrListResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType)(this)).retrieveCustDefaultMgrList(inValue);
            return retVal.TechSuptAskEmpSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveJaldetroChargrListResponse JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType.retrieveJaldetroChargrList(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveJaldetroChargrListRequest request) {
            return base.Channel.retrieveJaldetroChargrList(request);
        }
        
        public JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskEmpSchResultVO[] retrieveJaldetroChargrList(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskEmpSchCondiVO TechSuptAskEmpSchCondiVO) {
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveJaldetroChargrListRequest inValue = new JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveJaldetroChargrListRequest();
            inValue.TechSuptAskEmpSchCondiVO = TechSuptAskEmpSchCondiVO;
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveJaldetroChargrListResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType)(this)).retrieveJaldetroChargrList(inValue);
            return retVal.TechSuptAskEmpSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskResponse JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType.submitTechSuptAsk(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskRequest request) {
            return base.Channel.submitTechSuptAsk(request);
        }
        
        public JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.DefaultVO submitTechSuptAsk(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskInputVO TechSuptAskInputVO) {
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskRequest inValue = new JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskRequest();
            inValue.TechSuptAskInputVO = TechSuptAskInputVO;
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType)(this)).submitTechSuptAsk(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskAprvResponse JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType.submitTechSuptAskAprv(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskAprvRequest request) {
            return base.Channel.submitTechSuptAskAprv(request);
        }
        
        public JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.DefaultVO submitTechSuptAskAprv(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskInputVO TechSuptAskInputVO) {
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskAprvRequest inValue = new JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskAprvRequest();
            inValue.TechSuptAskInputVO = TechSuptAskInputVO;
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskAprvResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType)(this)).submitTechSuptAskAprv(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskGbackResponse JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType.submitTechSuptAskGback(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskGbackRequest request) {
            return base.Channel.submitTechSuptAskGback(request);
        }
        
        public JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.DefaultVO submitTechSuptAskGback(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskInputVO TechSuptAskInputVO) {
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskGbackRequest inValue = new JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskGbackRequest();
            inValue.TechSuptAskInputVO = TechSuptAskInputVO;
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptAskGbackResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType)(this)).submitTechSuptAskGback(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveJaldetroMgrListResponse JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType.retrieveJaldetroMgrList(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveJaldetroMgrListRequest request) {
            return base.Channel.retrieveJaldetroMgrList(request);
        }
        
        public JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskEmpSchResultVO[] retrieveJaldetroMgrList(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskEmpSchCondiVO TechSuptAskEmpSchCondiVO) {
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveJaldetroMgrListRequest inValue = new JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveJaldetroMgrListRequest();
            inValue.TechSuptAskEmpSchCondiVO = TechSuptAskEmpSchCondiVO;
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveJaldetroMgrListResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType)(this)).retrieveJaldetroMgrList(inValue);
            return retVal.TechSuptAskEmpSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptDetailsListResponse JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType.retrieveTechSuptDetailsList(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptDetailsListRequest request) {
            return base.Channel.retrieveTechSuptDetailsList(request);
        }
        
        public JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskSchResultVO[] retrieveTechSuptDetailsList(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskSchCondiVO TechSuptAskSchCondiVO) {
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptDetailsListRequest inValue = new JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptDetailsListRequest();
            inValue.TechSuptAskSchCondiVO = TechSuptAskSchCondiVO;
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptDetailsListResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType)(this)).retrieveTechSuptDetailsList(inValue);
            return retVal.TechSuptAskSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptExpryResponse JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType.submitTechSuptExpry(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptExpryRequest request) {
            return base.Channel.submitTechSuptExpry(request);
        }
        
        public JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.DefaultVO submitTechSuptExpry(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskInputVO TechSuptAskInputVO) {
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptExpryRequest inValue = new JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptExpryRequest();
            inValue.TechSuptAskInputVO = TechSuptAskInputVO;
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.submitTechSuptExpryResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType)(this)).submitTechSuptExpry(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptAskApprObjListResponse JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType.retrieveTechSuptAskApprObjList(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptAskApprObjListRequest request) {
            return base.Channel.retrieveTechSuptAskApprObjList(request);
        }
        
        public JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskSchResultVO[] retrieveTechSuptAskApprObjList(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptAskSchCondiVO TechSuptAskSchCondiVO) {
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptAskApprObjListRequest inValue = new JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptAskApprObjListRequest();
            inValue.TechSuptAskSchCondiVO = TechSuptAskSchCondiVO;
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptAskApprObjListResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType)(this)).retrieveTechSuptAskApprObjList(inValue);
            return retVal.TechSuptAskSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptProcDetailsListResponse JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType.retrieveTechSuptProcDetailsList(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptProcDetailsListRequest request) {
            return base.Channel.retrieveTechSuptProcDetailsList(request);
        }
        
        public JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptProcSchResultVO[] retrieveTechSuptProcDetailsList(JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.TechSuptProcSchCondiVO TechSuptProcSchCondiVO) {
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptProcDetailsListRequest inValue = new JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptProcDetailsListRequest();
            inValue.TechSuptProcSchCondiVO = TechSuptProcSchCondiVO;
            JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.retrieveTechSuptProcDetailsListResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortType)(this)).retrieveTechSuptProcDetailsList(inValue);
            return retVal.TechSuptProcSchResultVO;
        }
    }
}
