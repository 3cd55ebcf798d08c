namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ISMG.SecnMngtWSPortType", Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", ConfigurationName="ISMG.SecnMngtWS.ISMGSecnMngtWSPortType")]
    public interface ISMGSecnMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecnAbcInfoVO")]
        saveGoodsSecnResponse saveGoodsSecn(saveGoodsSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="CdSecnResultDetailsVO")]
        saveCdSecnResponse saveCdSecn(saveCdSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        deleteWrtbResponse deleteWrtb(deleteWrtbRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        saveWrtbSecnResponse saveWrtbSecn(saveWrtbSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        deleteWrtsResponse deleteWrts(deleteWrtsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        saveWrtsSecnResponse saveWrtsSecn(saveWrtsSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="FundCustVO")]
        saveCisecSecnResponse saveCisecSecn(saveCisecSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="SecnAbcInfoVO")]
        registBondAskResponse registBondAsk(registBondAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        saveBondSecnResponse saveBondSecn(saveBondSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        deleteStkSecnResponse deleteStkSecn(deleteStkSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        registStkSecnResponse registStkSecn(registStkSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="String")]
        retrievePostagtAcInfoResponse retrievePostagtAcInfo(retrievePostagtAcInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="CisecAcDetailsVO")]
        retrieveCisecAcDetailsResponse retrieveCisecAcDetails(retrieveCisecAcDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="CisecSetupAcInfoVO")]
        retrieveCisecSetupAcResponse retrieveCisecSetupAc(retrieveCisecSetupAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="GoodsSecnDetailsVO")]
        retrieveGoodsSecnResponse retrieveGoodsSecn(retrieveGoodsSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="CdSecnDetailsVO")]
        retrieveCdSecnListResponse retrieveCdSecnList(retrieveCdSecnListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="WrtbBondXrcInfoVO")]
        retrieveWrtbRlBondXrcInfoResponse retrieveWrtbRlBondXrcInfo(retrieveWrtbRlBondXrcInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="WrtbDetailInfoVO")]
        retrieveWrtbSecnResponse retrieveWrtbSecn(retrieveWrtbSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="RissuSkedulDetailsVO")]
        retrieveWrtsRissuSkedulResponse retrieveWrtsRissuSkedul(retrieveWrtsRissuSkedulRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DeriCombiSecFileDownldVO")]
        retrieveDeriCombiSecFileDownldResponse retrieveDeriCombiSecFileDownld(retrieveDeriCombiSecFileDownldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DtramtInfoListVO")]
        retrieveSecnDtramtPaySimulationResponse retrieveSecnDtramtPaySimulation(retrieveSecnDtramtPaySimulationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="WrtsDetailInfoVO")]
        retrieveWrtsSecnResponse retrieveWrtsSecn(retrieveWrtsSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="IssucoNoissuDnomVO")]
        retrieveNoissuDnomObjResponse retrieveNoissuDnomObj(retrieveNoissuDnomObjRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="CisecAcInfoVO")]
        retrieveCisecAcResponse retrieveCisecAc(retrieveCisecAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        deleteCisecSecnResponse deleteCisecSecn(deleteCisecSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        retrieveFundSecnChkGathrResponse retrieveFundSecnChkGathr(retrieveFundSecnChkGathrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="CisecDetailInfoVO")]
        retrieveCisecSecnResponse retrieveCisecSecn(retrieveCisecSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="SecnAbcInfoVO")]
        retrieveAssetInfoResponse retrieveAssetInfo(retrieveAssetInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DeriCombiSecFileDownldVO")]
        saveDeriCombiSecFileUpldResponse saveDeriCombiSecFileUpld(saveDeriCombiSecFileUpldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="SecnAbcInfoVO")]
        saveDeriCombiSecRegiAskResponse saveDeriCombiSecRegiAsk(saveDeriCombiSecRegiAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DeriCombiSecDetailInfoVO")]
        retrieveDeriCombiSecAskResponse retrieveDeriCombiSecAsk(retrieveDeriCombiSecAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        deleteDeriCombiSecSecnResponse deleteDeriCombiSecSecn(deleteDeriCombiSecSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        saveDeriCombiSecSecnResponse saveDeriCombiSecSecn(saveDeriCombiSecSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DeriCombiSecDetailInfoVO")]
        retrieveDeriCombiSecSecnResponse retrieveDeriCombiSecSecn(retrieveDeriCombiSecSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="OdayRefNationObjListsVO")]
        retrieveOdayRefNationObjListsResponse retrieveOdayRefNationObjLists(retrieveOdayRefNationObjListsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="BondDetailInfoVO")]
        retrieveBondSecnAskResponse retrieveBondSecnAsk(retrieveBondSecnAskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="SecnAbcInfoVO")]
        retrieveBondSecnDupYnResponse retrieveBondSecnDupYn(retrieveBondSecnDupYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        deleteBondSecnResponse deleteBondSecn(deleteBondSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="BondDetailInfoVO")]
        retrieveBondSecnResponse retrieveBondSecn(retrieveBondSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="SecnAbcInfoVO")]
        retrieveSecnAutoCreateInfoResponse retrieveSecnAutoCreateInfo(retrieveSecnAutoCreateInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="StkDetailInfoVO")]
        retrieveStkSecnResponse retrieveStkSecn(retrieveStkSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="CorpCustInfoVO")]
        retrieveAcAbcInfoResponse retrieveAcAbcInfo(retrieveAcAbcInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="WbBondSecnDetailsVO")]
        retrieveWhBondResponse retrieveWhBond(retrieveWhBondRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="SecnBasisDocuDetailsVO")]
        retrieveCondtConvDocuResponse retrieveCondtConvDocu(retrieveCondtConvDocuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DtramtInfoListVO")]
        retrieveDtramtInfoListResponse retrieveDtramtInfoList(retrieveDtramtInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        saveDtramtInfoListResponse saveDtramtInfoList(saveDtramtInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="IssucoByNtimesDetailsVO")]
        retrieveIssucoByNtimesDetailsResponse retrieveIssucoByNtimesDetails(retrieveIssucoByNtimesDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="ResultBassetCdSchCondiVO")]
        schDeriCombiStndBassetCdResponse schDeriCombiStndBassetCd(schDeriCombiStndBassetCdRequest request);
    }
}
