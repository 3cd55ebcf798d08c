/*
 * Wraps the generated login-info client so that DrLgInfoSend either calls the service directly or
 * runs the call through an IWaitMessageBox the caller has set. When a box is set, the request goes
 * into its Arguments and a lambda calling the inherited method becomes its Subroutine. ShowByModal
 * is then called, and the response is read back from ReturnValue.
 */
using System;
using JALDETRO.UIFramework.Communication.COMN.EvoteDrLoginMngWS;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace JALDETRO.UIFramework.Communication
{
    public class COMNEvoteDrLoginMngWSPortTypeClient_Extended : JALDETRO.UIFramework.Communication.COMN.EvoteDrLoginMngWS.COMNEvoteDrLoginMngWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Null by default, so every call goes straight to the service and no box is shown until a
        /// caller assigns one.
        /// </summary>
        IWaitMessageBox waitMessageBox = null;
        public IWaitMessageBox WaitMessageBox { get => waitMessageBox; set => waitMessageBox = value; }
        public COMNEvoteDrLoginMngWSPortTypeClient_Extended() { }
        public COMNEvoteDrLoginMngWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public COMNEvoteDrLoginMngWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNEvoteDrLoginMngWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNEvoteDrLoginMngWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public EvoteLogResVO DrLgInfoSend(EvoteLogReqVO EvoteLogReqVO)
        {
            if (WaitMessageBox == null)
            {
                return (base.DrLgInfoSend(EvoteLogReqVO));
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { EvoteLogReqVO };
                WaitMessageBox.Subroutine = new Func<EvoteLogReqVO, EvoteLogResVO>(condi =>
                {
                    // The lambda calls base so it reaches the inherited client method; an
                    // unqualified DrLgInfoSend would bind to this wrapper and take the box path
                    // again.
                    return (base.DrLgInfoSend(condi));
                });
                WaitMessageBox.ShowByModal();
                // This is a reference cast, so a null ReturnValue comes back as null instead of
                // throwing.
                return ((EvoteLogResVO)WaitMessageBox.ReturnValue);
            }
        }
    }
}
