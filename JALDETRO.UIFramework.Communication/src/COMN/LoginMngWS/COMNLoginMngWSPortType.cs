namespace JALDETRO.UIFramework.Communication.COMN.LoginMngWS {
    using System;
    using JALDETRO.UIFramework.DataModel.CMMN;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.LoginMngWSPortType", Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", ConfigurationName="COMN.LoginMngWS.COMNLoginMngWSPortType")]
    public interface COMNLoginMngWSPortType {

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.LoginMngWS.logoutResponse logout(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.logoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="LoginVO_response")]
        JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginResponse login(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JALDETROLoginVO_response")]
        JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginJALDETROCertiResponse loginJALDETROCerti(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginJALDETROCertiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JALDETROLoginVO_response")]
        JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdCheckResponse loginIdCheck(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JALDETROLoginVO_response")]
        JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginGenCertiResponse loginGenCerti(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginGenCertiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JALDETROLoginVO_response")]
        JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdPwdResponse loginIdPwd(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdPwdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JALDETROLoginVO_response")]
        JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWebResponse loginWeb(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWebRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JALDETROLoginVO_response")]
        JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginProcResponse loginProc(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginProcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="LoginVO_response")]
        JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithJALDETROCertiResponse loginWithJALDETROCerti(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithJALDETROCertiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="LoginVO_response")]
        JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithIndiCertiResponse loginWithIndiCerti(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithIndiCertiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="LoginVO_response")]
        JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithGenIDResponse loginWithGenID(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithGenIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JALDETROLoginVO_response")]
        JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginCertiCheckResponse loginCertiCheck(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginCertiCheckRequest request);
    }
}
