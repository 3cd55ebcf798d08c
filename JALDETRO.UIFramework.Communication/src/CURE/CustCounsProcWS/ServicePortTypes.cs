using System;
namespace JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS
{
    /// <summary>
    /// web service call binder interface
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.custRelConfront.cure.bcm.safe.jaldetro/", ConfigurationName="CURE.CustCounsProcWS.CURECustCounsProcWSPortType", Name="CURE.CustCounsProcWSPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface CURECustCounsProcWSPortType
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="NotientAttcfileVO")]
        retrieveNotientAttcfileResponse retrieveNotientAttcfile(retrieveNotientAttcfileRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="VocVO")]
        retrieveVocViewResponse retrieveVocView(retrieveVocViewRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="VocVO")]
        retrieveVocListResponse retrieveVocList(retrieveVocListRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="int")]
        saveVocResponse saveVoc(saveVocRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="int")]
        deleteVocResponse deleteVoc(deleteVocRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="int")]
        updateSafesysImprvmntObjCopeStatResponse updateSafesysImprvmntObjCopeStat(updateSafesysImprvmntObjCopeStatRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="VocCaltotVO")]
        retrieveVocCopeCustSatisftnStatResponse retrieveVocCopeCustSatisftnStat(retrieveVocCopeCustSatisftnStatRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        saveVocTranscoResponse saveVocTransco(saveVocTranscoRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveVocTranscoResponse retrieveVocTransco(retrieveVocTranscoRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveCustConfrontPlanListResponse retrieveCustConfrontPlanList(retrieveCustConfrontPlanListRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        saveCustConfrontPlanResponse saveCustConfrontPlan(saveCustConfrontPlanRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        deleteCustConfrontPlanResponse deleteCustConfrontPlan(deleteCustConfrontPlanRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="NotientVO")]
        retrieveCustConfrontPlanViewResponse retrieveCustConfrontPlanView(retrieveCustConfrontPlanViewRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="VocCaltotVO")]
        retrieveVocCaltotListResponse retrieveVocCaltotList(retrieveVocCaltotListRequest request);
    }
}

namespace JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS
{

    /// <summary>
    /// web service call binder interface
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", ConfigurationName="KMAN.HelpMngtWS.KMANHelpMngtWSPortType", Name="KMAN.HelpMngtWSPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface KMANHelpMngtWSPortType
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PrgmHelpSchResultVO")]
        retrievePrgmHelpResponse retrievePrgmHelp(retrievePrgmHelpRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CsrInfoVO")]
        retrievePrgmCSRInfoFromITMSResponse retrievePrgmCSRInfoFromITMS(retrievePrgmCSRInfoFromITMSRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PrgmItemVO")]
        retrievePrgmItemResponse retrievePrgmItem(retrievePrgmItemRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        savePrgmHelpResponse savePrgmHelp(savePrgmHelpRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizKnowlMenuSchResultVO")]
        retrieveBizKnowlMenuTreeResponse retrieveBizKnowlMenuTree(retrieveBizKnowlMenuTreeRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        registBizKnowlMenuResponse registBizKnowlMenu(registBizKnowlMenuRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        updateBizKnowlMenuResponse updateBizKnowlMenu(updateBizKnowlMenuRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        moveBizKnowlMenuResponse moveBizKnowlMenu(moveBizKnowlMenuRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        deleteBizKnowlMenuResponse deleteBizKnowlMenu(deleteBizKnowlMenuRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        saveBizKnowlResponse saveBizKnowl(saveBizKnowlRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizKnowlVO")]
        retrieveBizKnowlResponse retrieveBizKnowl(retrieveBizKnowlRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizKnowlMenuSchResultVO")]
        retrieveDeptBizKnowlMenuPrgmResponse retrieveDeptBizKnowlMenuPrgm(retrieveDeptBizKnowlMenuPrgmRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ChargrPrgmListVO")]
        retrieveChargerPrgmListResponse retrieveChargerPrgmList(retrieveChargerPrgmListRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        savePrgmChargerListResponse savePrgmChargerList(savePrgmChargerListRequest request);
    }
}
namespace JALDETRO.UIFramework.Communication.RMDM.BISCmmWS
{

    /// <summary>
    /// web service call binder interface
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/", ConfigurationName="RMDM.BISCmmWS.RMDMBISCmmWSPortType", Name="RMDM.BISCmmWSPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface RMDMBISCmmWSPortType
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BuzDdInfoVO")]
        retrieveBuzDdYnResponse retrieveBuzDdYn(retrieveBuzDdYnRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BuzDdInfoVO")]
        retrieveBuzDdResponse retrieveBuzDd(retrieveBuzDdRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BuzDdInfoVO")]
        retrieveBuzDayzResponse retrieveBuzDayz(retrieveBuzDayzRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BuzDdInfoVO")]
        retrieveFirstBuzDtInWeekResponse retrieveFirstBuzDtInWeek(retrieveFirstBuzDtInWeekRequest request);
    }
}
namespace JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS
{

    /// <summary>
    /// web service call binder interface
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/", ConfigurationName="RMDM.ZipMngtWS.RMDMZipMngtWSPortType", Name="RMDM.ZipMngtWSPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface RMDMZipMngtWSPortType
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ZipInfoVO")]
        retrieveAddrResponse retrieveAddr(retrieveAddrRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ZipInfoVO")]
        retrieveZipAddrResponse retrieveZipAddr(retrieveZipAddrRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        saveAddrResponse saveAddr(saveAddrRequest request);
    }
}
