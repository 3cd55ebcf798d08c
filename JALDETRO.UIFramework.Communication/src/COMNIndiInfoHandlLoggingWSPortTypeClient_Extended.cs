/*
 * Wraps the two calls of the generated logging web-service client so each either goes straight to
 * the service or runs through an attached wait message box. With no box, a call forwards its
 * request to the base client. With a box, it puts the request in Arguments and a delegate to the
 * base call in Subroutine, then shows the box modally. It then casts the box's ReturnValue to the
 * call's result type.
 */
namespace JALDETRO.UIFramework.Communication
{
    using JALDETRO.UIFramework.Communication.COMN.IndiInfoHandlLoggingWS;
    using System;

    public class COMNIndiInfoHandlLoggingWSPortTypeClient_Extended : COMN.IndiInfoHandlLoggingWS.COMNIndiInfoHandlLoggingWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Optional, and null sends every call below straight to the service. A box assigned here
        /// is reused by both methods, and each call overwrites its Arguments and Subroutine.
        /// </summary>
        public IWaitMessageBox WaitMessageBox { get; set; }

        public COMNIndiInfoHandlLoggingWSPortTypeClient_Extended()
        {
        }

        public COMNIndiInfoHandlLoggingWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public COMNIndiInfoHandlLoggingWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNIndiInfoHandlLoggingWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNIndiInfoHandlLoggingWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// The lambda calls base.processDataDownLog rather than this method, so running it reaches
        /// the generated client instead of re-entering this wait-box path. The result is read only
        /// after ShowByModal returns.
        /// </summary>
        public DefaultVO processDataDownLog(IndiInfoHandlLoggingReqVO IndiInfoHandlLoggingReqVO)
        {
            if (WaitMessageBox == null)
            {
                return base.processDataDownLog(IndiInfoHandlLoggingReqVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoHandlLoggingReqVO };
                WaitMessageBox.Subroutine = new Func<IndiInfoHandlLoggingReqVO, DefaultVO>((condi) =>
                {
                    return base.processDataDownLog(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Same pattern. ReturnValue must hold an IndiInfoHandlLoggingResVO array or null, or the
        /// cast throws InvalidCastException.
        /// </summary>
        public IndiInfoHandlLoggingResVO[] retrieveIndiInfoHandlScrList(IndiInfoHandlLoggingReqVO IndiInfoHandlLoggingReqVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveIndiInfoHandlScrList(IndiInfoHandlLoggingReqVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoHandlLoggingReqVO };
                WaitMessageBox.Subroutine = new Func<IndiInfoHandlLoggingReqVO, IndiInfoHandlLoggingResVO[]>((condi) =>
                {
                    return base.retrieveIndiInfoHandlScrList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (IndiInfoHandlLoggingResVO[])WaitMessageBox.ReturnValue;
            }
        }
    }
}
