namespace JALDETRO.UIFramework.Communication.COMN.SessionMngtWS {
    using System;
    using JALDETRO.UIFramework.DataModel.CMMN;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.SessionMngtWSPortType", Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", ConfigurationName="COMN.SessionMngtWS.COMNSessionMngtWSPortType")]
    public interface COMNSessionMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.COMN.SessionMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.SessionMngtWS.setDeptAndSectResponse setDeptAndSect(JALDETRO.UIFramework.Communication.COMN.SessionMngtWS.setDeptAndSectRequest request);
    }
}
