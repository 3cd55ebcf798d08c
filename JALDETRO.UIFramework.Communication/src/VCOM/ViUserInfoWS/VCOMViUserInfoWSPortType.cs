namespace JALDETRO.UIFramework.Communication.VCOM.ViUserInfoWS
{

    /// <summary>
    /// web service call binder interface
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.cmm.vcom.bvi.safe.jaldetro/", ConfigurationName="VCOM.ViUserInfoWS.VCOMViUserInfoWSPortType", Name="VCOM.ViUserInfoWSPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface VCOMViUserInfoWSPortType
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.VCOM.ViUserInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ViUserInfoVO")]
        retrieveViUserInfoResponse retrieveViUserInfo(retrieveViUserInfoRequest request);
    }
}
