namespace JALDETRO.UIFramework.UI.Controls.FLED.RetrPensAcWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="FLED.RetrPensAcWSPortType", Namespace="http://ws.cmm.fled.bci.safe.jaldetro/", ConfigurationName="FLED.RetrPensAcWS.FLEDRetrPensAcWSPortType")]
    public interface FLEDRetrPensAcWSPortType {
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://ws.cmm.fled.bci.safe.jaldetro/) of message searchRetrPensAcRequest does not match the default value ()
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownType(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RetrPensAcSrchResultVO")]
        JALDETRO.UIFramework.UI.Controls.FLED.RetrPensAcWS.searchRetrPensAcResponse searchRetrPensAc(JALDETRO.UIFramework.UI.Controls.FLED.RetrPensAcWS.searchRetrPensAcRequest request);
    }
}
