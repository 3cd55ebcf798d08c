namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ISMG.SecnSchWSPortType", Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", ConfigurationName="ISMG.SecnSchWS.ISMGSecnSchWSPortType")]
    public interface ISMGSecnSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="SecnInfoListsVO")]
        retrieveSecnInfoListsResponse retrieveSecnInfoLists(retrieveSecnInfoListsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="SecnInfoListsVO")]
        retrieveSecnCmmResponse retrieveSecnCmm(retrieveSecnCmmRequest request);
    }
}
