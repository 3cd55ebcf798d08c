namespace JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class CURECustCounsProcWSPortTypeClient : System.ServiceModel.ClientBase<CURECustCounsProcWSPortType>, CURECustCounsProcWSPortType {
        public CURECustCounsProcWSPortTypeClient() {
        }
        
        public CURECustCounsProcWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CURECustCounsProcWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CURECustCounsProcWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CURECustCounsProcWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveNotientAttcfileResponse CURECustCounsProcWSPortType.retrieveNotientAttcfile(retrieveNotientAttcfileRequest request) {
            return base.Channel.retrieveNotientAttcfile(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.NotientAttcfileVO[] retrieveNotientAttcfile(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.CustConfrontPlanVO CustConfrontPlanVO) {
            retrieveNotientAttcfileRequest inValue = new retrieveNotientAttcfileRequest();
            inValue.CustConfrontPlanVO = CustConfrontPlanVO;
            retrieveNotientAttcfileResponse retVal = ((CURECustCounsProcWSPortType)(this)).retrieveNotientAttcfile(inValue);
            return retVal.NotientAttcfileVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveVocViewResponse CURECustCounsProcWSPortType.retrieveVocView(retrieveVocViewRequest request) {
            return base.Channel.retrieveVocView(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocVO retrieveVocView(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocListSchCondiVO VocListSchCondiVO) {
            retrieveVocViewRequest inValue = new retrieveVocViewRequest();
            inValue.VocListSchCondiVO = VocListSchCondiVO;
            retrieveVocViewResponse retVal = ((CURECustCounsProcWSPortType)(this)).retrieveVocView(inValue);
            return retVal.VocVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveVocListResponse CURECustCounsProcWSPortType.retrieveVocList(retrieveVocListRequest request) {
            return base.Channel.retrieveVocList(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocVO[] retrieveVocList(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocListSchCondiVO VocListSchCondiVO) {
            retrieveVocListRequest inValue = new retrieveVocListRequest();
            inValue.VocListSchCondiVO = VocListSchCondiVO;
            retrieveVocListResponse retVal = ((CURECustCounsProcWSPortType)(this)).retrieveVocList(inValue);
            return retVal.VocVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        saveVocResponse CURECustCounsProcWSPortType.saveVoc(saveVocRequest request) {
            return base.Channel.saveVoc(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.DefaultVO saveVoc(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocVO VocVO) {
            saveVocRequest inValue = new saveVocRequest();
            inValue.VocVO = VocVO;
            saveVocResponse retVal = ((CURECustCounsProcWSPortType)(this)).saveVoc(inValue);
            return retVal.@int;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deleteVocResponse CURECustCounsProcWSPortType.deleteVoc(deleteVocRequest request) {
            return base.Channel.deleteVoc(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.DefaultVO deleteVoc(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocListSchCondiVO VocListSchCondiVO) {
            deleteVocRequest inValue = new deleteVocRequest();
            inValue.VocListSchCondiVO = VocListSchCondiVO;
            deleteVocResponse retVal = ((CURECustCounsProcWSPortType)(this)).deleteVoc(inValue);
            return retVal.@int;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        updateSafesysImprvmntObjCopeStatResponse CURECustCounsProcWSPortType.updateSafesysImprvmntObjCopeStat(updateSafesysImprvmntObjCopeStatRequest request) {
            return base.Channel.updateSafesysImprvmntObjCopeStat(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.DefaultVO updateSafesysImprvmntObjCopeStat(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocVO VocVO) {
            updateSafesysImprvmntObjCopeStatRequest inValue = new updateSafesysImprvmntObjCopeStatRequest();
            inValue.VocVO = VocVO;
            updateSafesysImprvmntObjCopeStatResponse retVal = ((CURECustCounsProcWSPortType)(this)).updateSafesysImprvmntObjCopeStat(inValue);
            return retVal.@int;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveVocCopeCustSatisftnStatResponse CURECustCounsProcWSPortType.retrieveVocCopeCustSatisftnStat(retrieveVocCopeCustSatisftnStatRequest request) {
            return base.Channel.retrieveVocCopeCustSatisftnStat(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocCaltotVO retrieveVocCopeCustSatisftnStat(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocListSchCondiVO VocListSchCondiVO) {
            retrieveVocCopeCustSatisftnStatRequest inValue = new retrieveVocCopeCustSatisftnStatRequest();
            inValue.VocListSchCondiVO = VocListSchCondiVO;
            retrieveVocCopeCustSatisftnStatResponse retVal = ((CURECustCounsProcWSPortType)(this)).retrieveVocCopeCustSatisftnStat(inValue);
            return retVal.VocCaltotVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        saveVocTranscoResponse CURECustCounsProcWSPortType.saveVocTransco(saveVocTranscoRequest request) {
            return base.Channel.saveVocTransco(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.DefaultVO saveVocTransco(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocTranscoVO VocTranscoVO) {
            saveVocTranscoRequest inValue = new saveVocTranscoRequest();
            inValue.VocTranscoVO = VocTranscoVO;
            saveVocTranscoResponse retVal = ((CURECustCounsProcWSPortType)(this)).saveVocTransco(inValue);
            return retVal.DefaultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveVocTranscoResponse CURECustCounsProcWSPortType.retrieveVocTransco(retrieveVocTranscoRequest request) {
            return base.Channel.retrieveVocTransco(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocTranscoVO[] retrieveVocTransco(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocTranscoVO VocTranscoVO) {
            retrieveVocTranscoRequest inValue = new retrieveVocTranscoRequest();
            inValue.VocTranscoVO = VocTranscoVO;
            retrieveVocTranscoResponse retVal = ((CURECustCounsProcWSPortType)(this)).retrieveVocTransco(inValue);
            return retVal.VocTranscoVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveCustConfrontPlanListResponse CURECustCounsProcWSPortType.retrieveCustConfrontPlanList(retrieveCustConfrontPlanListRequest request) {
            return base.Channel.retrieveCustConfrontPlanList(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.CustConfrontPlanVO[] retrieveCustConfrontPlanList(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.CustConfrontPlanVO CustConfrontPlanVO) {
            retrieveCustConfrontPlanListRequest inValue = new retrieveCustConfrontPlanListRequest();
            inValue.CustConfrontPlanVO = CustConfrontPlanVO;
            retrieveCustConfrontPlanListResponse retVal = ((CURECustCounsProcWSPortType)(this)).retrieveCustConfrontPlanList(inValue);
            return retVal.CustConfrontPlanVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        saveCustConfrontPlanResponse CURECustCounsProcWSPortType.saveCustConfrontPlan(saveCustConfrontPlanRequest request) {
            return base.Channel.saveCustConfrontPlan(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.DefaultVO saveCustConfrontPlan(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.NotientVO NotientVO) {
            saveCustConfrontPlanRequest inValue = new saveCustConfrontPlanRequest();
            inValue.NotientVO = NotientVO;
            saveCustConfrontPlanResponse retVal = ((CURECustCounsProcWSPortType)(this)).saveCustConfrontPlan(inValue);
            return retVal.DefaultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deleteCustConfrontPlanResponse CURECustCounsProcWSPortType.deleteCustConfrontPlan(deleteCustConfrontPlanRequest request) {
            return base.Channel.deleteCustConfrontPlan(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.DefaultVO deleteCustConfrontPlan(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.NotientVO NotientVO) {
            deleteCustConfrontPlanRequest inValue = new deleteCustConfrontPlanRequest();
            inValue.NotientVO = NotientVO;
            deleteCustConfrontPlanResponse retVal = ((CURECustCounsProcWSPortType)(this)).deleteCustConfrontPlan(inValue);
            return retVal.DefaultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveCustConfrontPlanViewResponse CURECustCounsProcWSPortType.retrieveCustConfrontPlanView(retrieveCustConfrontPlanViewRequest request) {
            return base.Channel.retrieveCustConfrontPlanView(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.NotientVO retrieveCustConfrontPlanView(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.CustConfrontPlanVO CustConfrontPlanVO) {
            retrieveCustConfrontPlanViewRequest inValue = new retrieveCustConfrontPlanViewRequest();
            inValue.CustConfrontPlanVO = CustConfrontPlanVO;
            retrieveCustConfrontPlanViewResponse retVal = ((CURECustCounsProcWSPortType)(this)).retrieveCustConfrontPlanView(inValue);
            return retVal.NotientVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveVocCaltotListResponse CURECustCounsProcWSPortType.retrieveVocCaltotList(retrieveVocCaltotListRequest request) {
            return base.Channel.retrieveVocCaltotList(request);
        }
        
        public JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocCaltotVO[] retrieveVocCaltotList(JALDETRO.UIFramework.DataModel.CURE.CustCounsProcVO.CURE_SqlMapVO.VocCaltotListSchCondiVO VocCaltotListSchCondiVO) {
            retrieveVocCaltotListRequest inValue = new retrieveVocCaltotListRequest();
            inValue.VocCaltotListSchCondiVO = VocCaltotListSchCondiVO;
            retrieveVocCaltotListResponse retVal = ((CURECustCounsProcWSPortType)(this)).retrieveVocCaltotList(inValue);
            return retVal.VocCaltotVO;
        }
    }
}
