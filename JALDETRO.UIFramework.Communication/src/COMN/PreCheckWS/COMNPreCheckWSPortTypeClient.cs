namespace JALDETRO.UIFramework.Communication.COMN.PreCheckWS {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    

    /// <summary>
    /// Client of the warm-up ping: preCheck takes nothing and returns nothing; a failure surfaces
    /// as an exception.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class COMNPreCheckWSPortTypeClient : ClientBase<COMNPreCheckWSPortType>, COMNPreCheckWSPortType {
        
        public COMNPreCheckWSPortTypeClient() {
        }
        
        public COMNPreCheckWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNPreCheckWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNPreCheckWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNPreCheckWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void preCheck() {
            base.Channel.preCheck();
        }
    }
}
