namespace JALDETRO.UIFramework.Communication.COMN.PushWebService {
    using System;
    using JALDETRO.UIFramework.DataModel.CMMN;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.PushWebServicePortType", Namespace="http://ws.push.comn.cmn.safe.jaldetro/", ConfigurationName="COMN.PushWebService.COMNPushWebServicePortType")]
    public interface COMNPushWebServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RES_pushSVO")]
        JALDETRO.UIFramework.Communication.COMN.PushWebService.processResponse process(JALDETRO.UIFramework.Communication.COMN.PushWebService.processRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MgrRqCntUbSchResultVO")]
        JALDETRO.UIFramework.Communication.COMN.PushWebService.retrieveAprvRqCntByMgrResponse retrieveAprvRqCntByMgr(JALDETRO.UIFramework.Communication.COMN.PushWebService.retrieveAprvRqCntByMgrRequest request);
    }
}
