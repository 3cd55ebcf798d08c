namespace JALDETRO.UIFramework.Communication.COMN.PreCheckWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.PreCheckWSPortType", Namespace="http://ws.common.comn.cmn.safe.jaldetro/", ConfigurationName="COMN.PreCheckWS.COMNPreCheckWSPortType")]
    public interface COMNPreCheckWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void preCheck();
    }
}
