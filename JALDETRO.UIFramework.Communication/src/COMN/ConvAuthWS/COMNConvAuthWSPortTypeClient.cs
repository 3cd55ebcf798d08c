namespace JALDETRO.UIFramework.Communication.COMN.ConvAuthWS {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class COMNConvAuthWSPortTypeClient : ClientBase<COMNConvAuthWSPortType>, COMNConvAuthWSPortType {
        
        public COMNConvAuthWSPortTypeClient() {
        }
        
        public COMNConvAuthWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNConvAuthWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNConvAuthWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNConvAuthWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.generateSessionIdResponse JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.COMNConvAuthWSPortType.generateSessionId(JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.generateSessionIdRequest request) {
            return base.Channel.generateSessionId(request);
        }
        
        public ConvAuthGenSessionIdResultVO generateSessionId(ConvAuthGenSessionIdReqVO ConvAuthGenSessionIdReqVO) {
            JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.generateSessionIdRequest inValue = new JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.generateSessionIdRequest();
            inValue.ConvAuthGenSessionIdReqVO = ConvAuthGenSessionIdReqVO;
            JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.generateSessionIdResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.COMNConvAuthWSPortType)(this)).generateSessionId(inValue);
            return retVal.ConvAuthGenSessionIdResultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.confirmSessionIdResponse JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.COMNConvAuthWSPortType.confirmSessionId(JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.confirmSessionIdRequest request) {
            return base.Channel.confirmSessionId(request);
        }
        
        public ConvAuthConfirmSessionIdResultVO confirmSessionId(ConvAuthConfirmSessionIdReqVO ConvAuthConfirmSessionIdReqVO) {
            JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.confirmSessionIdRequest inValue = new JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.confirmSessionIdRequest();
            inValue.ConvAuthConfirmSessionIdReqVO = ConvAuthConfirmSessionIdReqVO;
            JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.confirmSessionIdResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.COMNConvAuthWSPortType)(this)).confirmSessionId(inValue);
            return retVal.ConvAuthConfirmSessionIdResultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.saveConvAuthAccessLogResponse JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.COMNConvAuthWSPortType.saveConvAuthAccessLog(JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.saveConvAuthAccessLogRequest request) {
            return base.Channel.saveConvAuthAccessLog(request);
        }
        
        public ConvAuthAccessLogResultVO saveConvAuthAccessLog(ConvAuthAccessLogReqVO ConvAuthAccessLogReqVO) {
            JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.saveConvAuthAccessLogRequest inValue = new JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.saveConvAuthAccessLogRequest();
            inValue.ConvAuthAccessLogReqVO = ConvAuthAccessLogReqVO;
            JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.saveConvAuthAccessLogResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.COMNConvAuthWSPortType)(this)).saveConvAuthAccessLog(inValue);
            return retVal.ConvAuthAccessLogResultVO;
        }
    }
}
