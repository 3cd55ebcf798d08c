/*
 * Wraps the generated logging client so processDataDownLog can run behind a caller-supplied
 * IWaitMessageBox; with no box set, it calls the service directly. With a box, the request goes
 * into Arguments as the single element matching the Func's one parameter, and the inherited call
 * becomes Subroutine. ShowByModal is then called, and the DefaultVO is taken from ReturnValue.
 */
using System;
using JALDETRO.UIFramework.Communication.COMN.ImptInfoHandlLoggingWS;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace JALDETRO.UIFramework.Communication
{
    public class COMNImptInfoHandlLoggingWSPortTypeClient_Extended : JALDETRO.UIFramework.Communication.COMN.ImptInfoHandlLoggingWS.COMNImptInfoHandlLoggingWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Null by default, which makes processDataDownLog call the service with no box shown.
        /// </summary>
        IWaitMessageBox waitMessageBox = null;
        public IWaitMessageBox WaitMessageBox { get => waitMessageBox; set => waitMessageBox = value; }
        public COMNImptInfoHandlLoggingWSPortTypeClient_Extended() { }
        public COMNImptInfoHandlLoggingWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public COMNImptInfoHandlLoggingWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNImptInfoHandlLoggingWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNImptInfoHandlLoggingWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public DefaultVO processDataDownLog(ImptInfoHandlLoggingReqVO ImptInfoHandlLoggingReqVO)
        {
            if(WaitMessageBox == null)
            {
                return (base.processDataDownLog(ImptInfoHandlLoggingReqVO));
            } else
            {
                WaitMessageBox.Arguments = new object[] { ImptInfoHandlLoggingReqVO };
                WaitMessageBox.Subroutine = new Func<ImptInfoHandlLoggingReqVO, DefaultVO>(condi =>
                {
                    // base is needed here because the unqualified name would bind to this wrapper
                    // method and re-enter the box path.
                    return (base.processDataDownLog(condi));
                });
                WaitMessageBox.ShowByModal();
                // A null ReturnValue comes back as null, while an object of another type makes
                // this cast throw InvalidCastException.
                return ((DefaultVO)WaitMessageBox.ReturnValue);
            }
        }
    }
}
