namespace JALDETRO.UIFramework.Communication.COMN.ConvAuthWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.ConvAuthWSPortType", Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", ConfigurationName="COMN.ConvAuthWS.COMNConvAuthWSPortType")]
    public interface COMNConvAuthWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.generateSessionIdResponse generateSessionId(JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.generateSessionIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.confirmSessionIdResponse confirmSessionId(JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.confirmSessionIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.saveConvAuthAccessLogResponse saveConvAuthAccessLog(JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.saveConvAuthAccessLogRequest request);
    }
}
