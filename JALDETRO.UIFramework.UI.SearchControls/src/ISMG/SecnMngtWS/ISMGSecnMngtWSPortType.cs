namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ISMG.SecnMngtWSPortType", Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", ConfigurationName="ISMG.SecnMngtWS.ISMGSecnMngtWSPortType")]
    public interface ISMGSecnMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="ResultBassetCdSchCondiVO")]
        schDeriCombiStndBassetCdResponse schDeriCombiStndBassetCd(schDeriCombiStndBassetCdRequest request);
    }
}
