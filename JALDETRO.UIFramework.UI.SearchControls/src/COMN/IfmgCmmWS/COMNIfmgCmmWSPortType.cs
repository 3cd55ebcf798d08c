namespace JALDETRO.UIFramework.UI.Controls.COMN.IfmgCmmWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.IfmgCmmWSPortType", Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", ConfigurationName="COMN.IfmgCmmWS.COMNIfmgCmmWSPortType")]
    public interface COMNIfmgCmmWSPortType {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownType(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecInfoIsinVO")]
        JALDETRO.UIFramework.UI.Controls.COMN.IfmgCmmWS.retrieveFrsecInfoIsinListResponse retrieveFrsecInfoIsinList(JALDETRO.UIFramework.UI.Controls.COMN.IfmgCmmWS.retrieveFrsecInfoIsinListRequest request);
    }
}
