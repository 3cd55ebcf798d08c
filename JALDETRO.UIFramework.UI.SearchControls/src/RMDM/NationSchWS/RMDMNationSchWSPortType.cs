namespace JALDETRO.UIFramework.UI.Controls.RMDM.NationSchWS {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="RMDM.NationSchWSPortType", Namespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/", ConfigurationName="RMDM.NationSchWS.RMDMNationSchWSPortType")]
    public interface RMDMNationSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="NationInfoVO")]
        retrieveNationCmmResponse retrieveNationCmm(retrieveNationCmmRequest request);
    }
}
