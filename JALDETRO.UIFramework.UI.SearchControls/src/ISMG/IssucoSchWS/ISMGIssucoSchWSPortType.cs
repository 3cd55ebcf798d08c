namespace JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ISMG.IssucoSchWSPortType", Namespace="http://ws.custInfoRegi.ismg.bis.safe.jaldetro/", ConfigurationName="ISMG.IssucoSchWS.ISMGIssucoSchWSPortType")]
    public interface ISMGIssucoSchWSPortType {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownType(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoInfoListsVO")]
        JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS.retrieveIssucoCmmResponse retrieveIssucoCmm(JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS.retrieveIssucoCmmRequest request);
    }
}
