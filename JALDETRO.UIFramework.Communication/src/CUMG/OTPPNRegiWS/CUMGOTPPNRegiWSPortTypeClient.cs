using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
namespace JALDETRO.UIFramework.Communication.CUMG.OTPPNRegiWS
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "retrieveOtpMngtResponse", WrapperNamespace = "http://ws.sAFE.cumg.bcm.safe.jaldetro/", IsWrapped = true)]
    [DebuggerStepThroughAttribute()]
    public class retrieveOtpMngtResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace = "http://ws.sAFE.cumg.bcm.safe.jaldetro/", Order = 0)]
        public OTPMngtRegiInfoVO OTPMngtRegiInfoVO;

        public retrieveOtpMngtResponse()
        {
        }

        public retrieveOtpMngtResponse(OTPMngtRegiInfoVO OTPMngtRegiInfoVO)
        {
            this.OTPMngtRegiInfoVO = OTPMngtRegiInfoVO;
        }
    }

    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName = "retrieveOtpHolderDetails", WrapperNamespace = "http://ws.sAFE.cumg.bcm.safe.jaldetro/", IsWrapped = true)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class retrieveOtpHolderDetailsRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace = "http://ws.sAFE.cumg.bcm.safe.jaldetro/", Order = 0)]
        public OtpHolderSchCondiVO OtpHolderSchCondiVO;

        public retrieveOtpHolderDetailsRequest()
        {
        }

        public retrieveOtpHolderDetailsRequest(OtpHolderSchCondiVO OtpHolderSchCondiVO)
        {
            this.OtpHolderSchCondiVO = OtpHolderSchCondiVO;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "retrieveOtpHolderDetailsResponse", WrapperNamespace = "http://ws.sAFE.cumg.bcm.safe.jaldetro/", IsWrapped = true)]
    public class retrieveOtpHolderDetailsResponse
    {
        [System.Xml.Serialization.XmlElementAttribute("OtpHolderDetailsVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace = "http://ws.sAFE.cumg.bcm.safe.jaldetro/", Order = 0)]
        public OtpHolderDetailsVO[] OtpHolderDetailsVO;

        public retrieveOtpHolderDetailsResponse()
        {
        }

        public retrieveOtpHolderDetailsResponse(OtpHolderDetailsVO[] OtpHolderDetailsVO)
        {
            this.OtpHolderDetailsVO = OtpHolderDetailsVO;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class CUMGOTPPNRegiWSPortTypeClient : ClientBase<CUMGOTPPNRegiWSPortType>, CUMGOTPPNRegiWSPortType
    {

        public CUMGOTPPNRegiWSPortTypeClient()
        {
        }

        public CUMGOTPPNRegiWSPortTypeClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public CUMGOTPPNRegiWSPortTypeClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public CUMGOTPPNRegiWSPortTypeClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public CUMGOTPPNRegiWSPortTypeClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        saveOtppinResponse CUMGOTPPNRegiWSPortType.saveOtppin(saveOtppinRequest request)
        {
            return base.Channel.saveOtppin(request);
        }

        public DefaultVO saveOtppin(OTPMngtInfoRegiVO OTPMngtInfoRegiVO)
        {
            saveOtppinRequest inValue = new saveOtppinRequest();
            inValue.OTPMngtInfoRegiVO = OTPMngtInfoRegiVO;
            saveOtppinResponse retVal = ((CUMGOTPPNRegiWSPortType)(this)).saveOtppin(inValue);
            return retVal.DefaultVO;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        updateOtpResponse CUMGOTPPNRegiWSPortType.updateOtp(updateOtpRequest request)
        {
            return base.Channel.updateOtp(request);
        }

        public DefaultVO updateOtp(OtpMngtAllVo OtpMngtAllVo)
        {
            updateOtpRequest inValue = new updateOtpRequest();
            inValue.OtpMngtAllVo = OtpMngtAllVo;
            updateOtpResponse retVal = ((CUMGOTPPNRegiWSPortType)(this)).updateOtp(inValue);
            return retVal.DefaultVO;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        saveOtppinAltResponse CUMGOTPPNRegiWSPortType.saveOtppinAlt(saveOtppinAltRequest request)
        {
            return base.Channel.saveOtppinAlt(request);
        }

        public DefaultVO saveOtppinAlt(OTPMngtInfoRegiVO OTPMngtInfoRegiVO)
        {
            saveOtppinAltRequest inValue = new saveOtppinAltRequest();
            inValue.OTPMngtInfoRegiVO = OTPMngtInfoRegiVO;
            saveOtppinAltResponse retVal = ((CUMGOTPPNRegiWSPortType)(this)).saveOtppinAlt(inValue);
            return retVal.DefaultVO;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveOptCustResponse CUMGOTPPNRegiWSPortType.retrieveOptCust(retrieveOptCustRequest request)
        {
            return base.Channel.retrieveOptCust(request);
        }

        public OPTCustInfoSchResultVO retrieveOptCust(OPTCustInfoSchCondiVO OPTCustInfoSchCondiVO)
        {
            retrieveOptCustRequest inValue = new retrieveOptCustRequest();
            inValue.OPTCustInfoSchCondiVO = OPTCustInfoSchCondiVO;
            retrieveOptCustResponse retVal = ((CUMGOTPPNRegiWSPortType)(this)).retrieveOptCust(inValue);
            return retVal.OPTCustInfoSchResultVO;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retriveOtppinValidYnResponse CUMGOTPPNRegiWSPortType.retriveOtppinValidYn(retriveOtppinValidYnRequest request)
        {
            return base.Channel.retriveOtppinValidYn(request);
        }

        public OTPMngtRegiInfoVO retriveOtppinValidYn(OTPMngtInfoRegiVO OTPMngtInfoRegiVO)
        {
            retriveOtppinValidYnRequest inValue = new retriveOtppinValidYnRequest();
            inValue.OTPMngtInfoRegiVO = OTPMngtInfoRegiVO;
            retriveOtppinValidYnResponse retVal = ((CUMGOTPPNRegiWSPortType)(this)).retriveOtppinValidYn(inValue);
            return retVal.OTPMngtRegiInfoVO;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveOtpMngtResponse CUMGOTPPNRegiWSPortType.retrieveOtpMngt(retrieveOtpMngtRequest request)
        {
            return base.Channel.retrieveOtpMngt(request);
        }

        public OTPMngtRegiInfoVO retrieveOtpMngt(OTPMngtSchCondiVO OTPMngtSchCondiVO)
        {
            retrieveOtpMngtRequest inValue = new retrieveOtpMngtRequest();
            inValue.OTPMngtSchCondiVO = OTPMngtSchCondiVO;
            retrieveOtpMngtResponse retVal = ((CUMGOTPPNRegiWSPortType)(this)).retrieveOtpMngt(inValue);
            return retVal.OTPMngtRegiInfoVO;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveOtpHolderDetailsResponse CUMGOTPPNRegiWSPortType.retrieveOtpHolderDetails(retrieveOtpHolderDetailsRequest request)
        {
            return base.Channel.retrieveOtpHolderDetails(request);
        }

        public OtpHolderDetailsVO[] retrieveOtpHolderDetails(OtpHolderSchCondiVO OtpHolderSchCondiVO)
        {
            retrieveOtpHolderDetailsRequest inValue = new retrieveOtpHolderDetailsRequest();
            inValue.OtpHolderSchCondiVO = OtpHolderSchCondiVO;
            retrieveOtpHolderDetailsResponse retVal = ((CUMGOTPPNRegiWSPortType)(this)).retrieveOtpHolderDetails(inValue);
            return retVal.OtpHolderDetailsVO;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        changeOtpOwnerResponse CUMGOTPPNRegiWSPortType.changeOtpOwner(changeOtpOwnerRequest request)
        {
            return base.Channel.changeOtpOwner(request);
        }

        public DefaultVO changeOtpOwner(OtpMngtAllVo OtpMngtAllVo)
        {
            changeOtpOwnerRequest inValue = new changeOtpOwnerRequest();
            inValue.OtpMngtAllVo = OtpMngtAllVo;
            changeOtpOwnerResponse retVal = ((CUMGOTPPNRegiWSPortType)(this)).changeOtpOwner(inValue);
            return retVal.DefaultVO;
        }
    }
}
