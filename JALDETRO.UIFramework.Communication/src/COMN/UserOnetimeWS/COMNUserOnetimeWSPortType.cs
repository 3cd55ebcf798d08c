namespace JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS {
    using System;
    using JALDETRO.UIFramework.DataModel.CMMN;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.UserOnetimeWSPortType", Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", ConfigurationName="COMN.UserOnetimeWS.COMNUserOnetimeWSPortType")]
    public interface COMNUserOnetimeWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.retrieveOnetimeResponse retrieveOnetime(JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.retrieveOnetimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.createNotiRecvWayResponse createNotiRecvWay(JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.createNotiRecvWayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.retrieveNotiRecvWayResponse retrieveNotiRecvWay(JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.retrieveNotiRecvWayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.updateNotiRecvWayResponse updateNotiRecvWay(JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.updateNotiRecvWayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.deleteNotiRecvWayResponse deleteNotiRecvWay(JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.deleteNotiRecvWayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.createAppbrowOptionContentResponse createAppbrowOptionContent(JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.createAppbrowOptionContentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.retrieveAppbrowOptionContentResponse retrieveAppbrowOptionContent(JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.retrieveAppbrowOptionContentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.updateAppbrowOptionContentResponse updateAppbrowOptionContent(JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.updateAppbrowOptionContentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.deleteAppbrowOptionContentResponse deleteAppbrowOptionContent(JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.deleteAppbrowOptionContentRequest request);
    }
}
