namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.CustBrCmmInfoSchWSPortType", Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", ConfigurationName="COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType")]
    public interface COMNCustBrCmmInfoSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStaffListResponse retrieveStaffList(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStaffListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveDeptListResponse retrieveDeptList(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveDeptListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserListResponse retrieveUserList(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcListResponse retrieveCmmUbAcList(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListResponse retrieveCmmUbSvcAcByAcList(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveCmmUbSvcAcByAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoResponse retrieveStimeUseImpossRoleGroupNo(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveStimeUseImpossRoleGroupNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListResponse retrieveUserMenuList(JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListRequest request);
    }
}
