using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication.VCOM.ViUserInfoWS
{
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class VCOMViUserInfoWSPortTypeClient : System.ServiceModel.ClientBase<VCOMViUserInfoWSPortType>, VCOMViUserInfoWSPortType
    {
        public VCOMViUserInfoWSPortTypeClient()
        {
        }

        public VCOMViUserInfoWSPortTypeClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public VCOMViUserInfoWSPortTypeClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public VCOMViUserInfoWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public VCOMViUserInfoWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveViUserInfoResponse VCOMViUserInfoWSPortType.retrieveViUserInfo(retrieveViUserInfoRequest request)
        {
            return base.Channel.retrieveViUserInfo(request);
        }

        public ViUserInfoVO retrieveViUserInfo(ViUserInfoSchCondiVO ViUserInfoSchCondiVO)
        {
            retrieveViUserInfoRequest inValue = new retrieveViUserInfoRequest();
            inValue.ViUserInfoSchCondiVO = ViUserInfoSchCondiVO;
            retrieveViUserInfoResponse retVal = ((VCOMViUserInfoWSPortType)(this)).retrieveViUserInfo(inValue);
            return retVal.ViUserInfoVO;
        }
    }
}
