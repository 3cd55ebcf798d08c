namespace JALDETRO.UIFramework.Multiprocess.COMN.CertExchangeWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="sendClientSessionKeyResponse", WrapperNamespace="http://ws.common.comn.cmn.safe.jaldetro/", IsWrapped=true)]
    public class sendClientSessionKeyResponse {
        public sendClientSessionKeyResponse() {
        }
        
    }
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class COMNCertExchangeWSPortTypeClient : System.ServiceModel.ClientBase<COMNCertExchangeWSPortType>, COMNCertExchangeWSPortType {
        
        public COMNCertExchangeWSPortTypeClient() {
        }
        
        public COMNCertExchangeWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNCertExchangeWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNCertExchangeWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNCertExchangeWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestServerCertResponse JALDETRO.UIFramework.Multiprocess.COMN.CertExchangeWS.COMNCertExchangeWSPortType.requestServerCert(requestServerCertRequest request) {
            return base.Channel.requestServerCert(request);
        }
        
        public string requestServerCert() {
            requestServerCertRequest inValue = new requestServerCertRequest();
            requestServerCertResponse retVal = ((COMNCertExchangeWSPortType)(this)).requestServerCert(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendClientSessionKeyResponse JALDETRO.UIFramework.Multiprocess.COMN.CertExchangeWS.COMNCertExchangeWSPortType.sendClientSessionKey(sendClientSessionKeyRequest request) {
            return base.Channel.sendClientSessionKey(request);
        }
        
        public void sendClientSessionKey(CertExchangeReqVO CertExchangeReqVO) {
            sendClientSessionKeyRequest inValue = new sendClientSessionKeyRequest();
            inValue.CertExchangeReqVO = CertExchangeReqVO;
            sendClientSessionKeyResponse retVal = ((COMNCertExchangeWSPortType)(this)).sendClientSessionKey(inValue);
        }
    }
}
