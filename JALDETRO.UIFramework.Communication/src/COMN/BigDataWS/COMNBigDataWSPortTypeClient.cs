namespace JALDETRO.UIFramework.Communication.COMN.BigDataWS {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class COMNBigDataWSPortTypeClient : ClientBase<COMNBigDataWSPortType>, COMNBigDataWSPortType {
        
        public COMNBigDataWSPortTypeClient() {
        }
        
        public COMNBigDataWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNBigDataWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNBigDataWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNBigDataWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.BigDataWS.retrieveBigDataResponse JALDETRO.UIFramework.Communication.COMN.BigDataWS.COMNBigDataWSPortType.retrieveBigData(JALDETRO.UIFramework.Communication.COMN.BigDataWS.retrieveBigDataRequest request) {
            return base.Channel.retrieveBigData(request);
        }
        
        public string retrieveBigData(BigDataReqVO BigDataReqVO) {
            JALDETRO.UIFramework.Communication.COMN.BigDataWS.retrieveBigDataRequest inValue = new JALDETRO.UIFramework.Communication.COMN.BigDataWS.retrieveBigDataRequest();
            inValue.BigDataReqVO = BigDataReqVO;
            JALDETRO.UIFramework.Communication.COMN.BigDataWS.retrieveBigDataResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.BigDataWS.COMNBigDataWSPortType)(this)).retrieveBigData(inValue);
            return retVal.@String;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.BigDataWS.retrieveBigDataStatusResponse JALDETRO.UIFramework.Communication.COMN.BigDataWS.COMNBigDataWSPortType.retrieveBigDataStatus(JALDETRO.UIFramework.Communication.COMN.BigDataWS.retrieveBigDataStatusRequest request) {
            return base.Channel.retrieveBigDataStatus(request);
        }
        
        public BigDataStatusResVO retrieveBigDataStatus(BigDataStatusReqVO BigDataStatusReqVO) {
            JALDETRO.UIFramework.Communication.COMN.BigDataWS.retrieveBigDataStatusRequest inValue = new JALDETRO.UIFramework.Communication.COMN.BigDataWS.retrieveBigDataStatusRequest();
            inValue.BigDataStatusReqVO = BigDataStatusReqVO;
            JALDETRO.UIFramework.Communication.COMN.BigDataWS.retrieveBigDataStatusResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.BigDataWS.COMNBigDataWSPortType)(this)).retrieveBigDataStatus(inValue);
            return retVal.BigDataStatusResVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.Communication.COMN.BigDataWS.insertBigDataResponse JALDETRO.UIFramework.Communication.COMN.BigDataWS.COMNBigDataWSPortType.insertBigData(JALDETRO.UIFramework.Communication.COMN.BigDataWS.insertBigDataRequest request) {
            return base.Channel.insertBigData(request);
        }
        
        public string insertBigData(BigDataInsertReqVO BigDataInsertReqVO) {
            JALDETRO.UIFramework.Communication.COMN.BigDataWS.insertBigDataRequest inValue = new JALDETRO.UIFramework.Communication.COMN.BigDataWS.insertBigDataRequest();
            inValue.BigDataInsertReqVO = BigDataInsertReqVO;
            JALDETRO.UIFramework.Communication.COMN.BigDataWS.insertBigDataResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.BigDataWS.COMNBigDataWSPortType)(this)).insertBigData(inValue);
            return retVal.@String;
        }
    }
}
