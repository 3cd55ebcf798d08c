namespace JALDETRO.UIFramework.Communication.COMN.TickerWS {
    using System;
    using JALDETRO.UIFramework.DataModel.CMMN;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.TickerWSPortType", Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", ConfigurationName="COMN.TickerWS.COMNTickerWSPortType")]
    public interface COMNTickerWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.UIFramework.Communication.COMN.TickerWS.createTickerResponse createTicker(JALDETRO.UIFramework.Communication.COMN.TickerWS.createTickerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.TickerWS.retrieveTickerDetailResponse retrieveTickerDetail(JALDETRO.UIFramework.Communication.COMN.TickerWS.retrieveTickerDetailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.UIFramework.Communication.COMN.TickerWS.deleteTickerResponse deleteTicker(JALDETRO.UIFramework.Communication.COMN.TickerWS.deleteTickerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.UIFramework.Communication.COMN.TickerWS.updateTickerResponse updateTicker(JALDETRO.UIFramework.Communication.COMN.TickerWS.updateTickerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TickerVO")]
        JALDETRO.UIFramework.Communication.COMN.TickerWS.retrieveTickerListResponse retrieveTickerList(JALDETRO.UIFramework.Communication.COMN.TickerWS.retrieveTickerListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TickerVO")]
        JALDETRO.UIFramework.Communication.COMN.TickerWS.retrieveMyTickerListResponse retrieveMyTickerList(JALDETRO.UIFramework.Communication.COMN.TickerWS.retrieveMyTickerListRequest request);
    }
}
