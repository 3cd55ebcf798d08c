namespace JALDETRO.UIFramework.UI.Controls.COMN.UserTechSuptWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.UserTechSuptWSPortType", Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", ConfigurationName="COMN.UserTechSuptWS.COMNUserTechSuptWSPortType")]
    public interface COMNUserTechSuptWSPortType {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownType(typeof(jsonVO))]
        [System.ServiceModel.ServiceKnownType(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserOposCorpCustSchResultJsonVO")]
        JALDETRO.UIFramework.UI.Controls.COMN.UserTechSuptWS.retrieveUserOposCorpCustListJsonResponse retrieveUserOposCorpCustListJson(JALDETRO.UIFramework.UI.Controls.COMN.UserTechSuptWS.retrieveUserOposCorpCustListJsonRequest request);
    }
}
