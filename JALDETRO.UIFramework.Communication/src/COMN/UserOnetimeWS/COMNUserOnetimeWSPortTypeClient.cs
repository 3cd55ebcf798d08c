namespace JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class COMNUserOnetimeWSPortTypeClient : System.ServiceModel.ClientBase<COMNUserOnetimeWSPortType>, COMNUserOnetimeWSPortType
    {
        
        public COMNUserOnetimeWSPortTypeClient()
        {
        }
        
        public COMNUserOnetimeWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public COMNUserOnetimeWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public COMNUserOnetimeWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public COMNUserOnetimeWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveOnetimeResponse COMNUserOnetimeWSPortType.retrieveOnetime(retrieveOnetimeRequest request)
        {
            return base.Channel.retrieveOnetime(request);
        }

        public void retrieveOnetime(ref UserOnetimeVO UserOnetimeVO)
        {
            retrieveOnetimeRequest inValue = new retrieveOnetimeRequest();
            inValue.UserOnetimeVO = UserOnetimeVO;
            retrieveOnetimeResponse retVal = ((COMNUserOnetimeWSPortType)(this)).retrieveOnetime(inValue);
            UserOnetimeVO = retVal.UserOnetimeVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createNotiRecvWayResponse COMNUserOnetimeWSPortType.createNotiRecvWay(createNotiRecvWayRequest request)
        {
            return base.Channel.createNotiRecvWay(request);
        }

        public void createNotiRecvWay(ref UserOnetimeVO UserOnetimeVO)
        {
            createNotiRecvWayRequest inValue = new createNotiRecvWayRequest();
            inValue.UserOnetimeVO = UserOnetimeVO;
            createNotiRecvWayResponse retVal = ((COMNUserOnetimeWSPortType)(this)).createNotiRecvWay(inValue);
            UserOnetimeVO = retVal.UserOnetimeVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveNotiRecvWayResponse COMNUserOnetimeWSPortType.retrieveNotiRecvWay(retrieveNotiRecvWayRequest request)
        {
            return base.Channel.retrieveNotiRecvWay(request);
        }

        public void retrieveNotiRecvWay(ref UserOnetimeVO UserOnetimeVO)
        {
            retrieveNotiRecvWayRequest inValue = new retrieveNotiRecvWayRequest();
            inValue.UserOnetimeVO = UserOnetimeVO;
            retrieveNotiRecvWayResponse retVal = ((COMNUserOnetimeWSPortType)(this)).retrieveNotiRecvWay(inValue);
            UserOnetimeVO = retVal.UserOnetimeVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateNotiRecvWayResponse COMNUserOnetimeWSPortType.updateNotiRecvWay(updateNotiRecvWayRequest request)
        {
            return base.Channel.updateNotiRecvWay(request);
        }

        public void updateNotiRecvWay(ref UserOnetimeVO UserOnetimeVO)
        {
            updateNotiRecvWayRequest inValue = new updateNotiRecvWayRequest();
            inValue.UserOnetimeVO = UserOnetimeVO;
            updateNotiRecvWayResponse retVal = ((COMNUserOnetimeWSPortType)(this)).updateNotiRecvWay(inValue);
            UserOnetimeVO = retVal.UserOnetimeVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteNotiRecvWayResponse COMNUserOnetimeWSPortType.deleteNotiRecvWay(deleteNotiRecvWayRequest request)
        {
            return base.Channel.deleteNotiRecvWay(request);
        }

        public void deleteNotiRecvWay(ref UserOnetimeVO UserOnetimeVO)
        {
            deleteNotiRecvWayRequest inValue = new deleteNotiRecvWayRequest();
            inValue.UserOnetimeVO = UserOnetimeVO;
            deleteNotiRecvWayResponse retVal = ((COMNUserOnetimeWSPortType)(this)).deleteNotiRecvWay(inValue);
            UserOnetimeVO = retVal.UserOnetimeVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createAppbrowOptionContentResponse COMNUserOnetimeWSPortType.createAppbrowOptionContent(createAppbrowOptionContentRequest request)
        {
            return base.Channel.createAppbrowOptionContent(request);
        }

        public void createAppbrowOptionContent(ref UserOnetimeVO UserOnetimeVO)
        {
            createAppbrowOptionContentRequest inValue = new createAppbrowOptionContentRequest();
            inValue.UserOnetimeVO = UserOnetimeVO;
            createAppbrowOptionContentResponse retVal = ((COMNUserOnetimeWSPortType)(this)).createAppbrowOptionContent(inValue);
            UserOnetimeVO = retVal.UserOnetimeVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAppbrowOptionContentResponse COMNUserOnetimeWSPortType.retrieveAppbrowOptionContent(retrieveAppbrowOptionContentRequest request)
        {
            return base.Channel.retrieveAppbrowOptionContent(request);
        }

        public void retrieveAppbrowOptionContent(ref UserOnetimeVO UserOnetimeVO)
        {
            retrieveAppbrowOptionContentRequest inValue = new retrieveAppbrowOptionContentRequest();
            inValue.UserOnetimeVO = UserOnetimeVO;
            retrieveAppbrowOptionContentResponse retVal = ((COMNUserOnetimeWSPortType)(this)).retrieveAppbrowOptionContent(inValue);
            UserOnetimeVO = retVal.UserOnetimeVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateAppbrowOptionContentResponse COMNUserOnetimeWSPortType.updateAppbrowOptionContent(updateAppbrowOptionContentRequest request)
        {
            return base.Channel.updateAppbrowOptionContent(request);
        }

        public void updateAppbrowOptionContent(ref UserOnetimeVO UserOnetimeVO)
        {
            updateAppbrowOptionContentRequest inValue = new updateAppbrowOptionContentRequest();
            inValue.UserOnetimeVO = UserOnetimeVO;
            updateAppbrowOptionContentResponse retVal = ((COMNUserOnetimeWSPortType)(this)).updateAppbrowOptionContent(inValue);
            UserOnetimeVO = retVal.UserOnetimeVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteAppbrowOptionContentResponse COMNUserOnetimeWSPortType.deleteAppbrowOptionContent(deleteAppbrowOptionContentRequest request)
        {
            return base.Channel.deleteAppbrowOptionContent(request);
        }

        public void deleteAppbrowOptionContent(ref UserOnetimeVO UserOnetimeVO)
        {
            deleteAppbrowOptionContentRequest inValue = new deleteAppbrowOptionContentRequest();
            inValue.UserOnetimeVO = UserOnetimeVO;
            deleteAppbrowOptionContentResponse retVal = ((COMNUserOnetimeWSPortType)(this)).deleteAppbrowOptionContent(inValue);
            UserOnetimeVO = retVal.UserOnetimeVO;
        }
    }
}
