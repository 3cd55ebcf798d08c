namespace JALDETRO.UIFramework.UI.Controls.CMCS.AcInqiWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="CMCS.AcInqiWSPortType", Namespace="http://ws.edu16.test.safe.jaldetro/", ConfigurationName="CMCS.AcInqiWS.CMCSAcInqiWSPortType")]
    public interface CMCSAcInqiWSPortType {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownType(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcListsVO")]
        JALDETRO.UIFramework.UI.Controls.CMCS.AcInqiWS.acInqiResponse acInqi(JALDETRO.UIFramework.UI.Controls.CMCS.AcInqiWS.acInqiRequest request);
    }
}
