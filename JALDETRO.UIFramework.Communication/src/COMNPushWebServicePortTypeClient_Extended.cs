/*
 * Wraps the generated push web service client so that its two operations can run behind a modal
 * wait box. Both methods follow one path. With no WaitMessageBox, they return the inherited
 * operation's result directly. With one, they put the request in Arguments, set a Func that calls
 * the inherited operation as Subroutine, show the box modally, and cast the box's ReturnValue to
 * the response type.
 */
using System;
using System.Windows;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.DataModel;
using System.ServiceModel;
using JALDETRO.UIFramework.Communication.COMN.PushWebService;

namespace JALDETRO.UIFramework.Communication
{
	public class COMNPushWebServicePortTypeClient_Extended : JALDETRO.UIFramework.Communication.COMN.PushWebService.COMNPushWebServicePortTypeClient, IWaitMessageBoxSupportProxy
	{
        /// <summary>
        /// No constructor sets this field, so it is null on construction and both operations call
        /// the service directly until a box is assigned.
        /// </summary>
        private IWaitMessageBox _WaitMessageBox;

        public IWaitMessageBox WaitMessageBox
        {
            get { return _WaitMessageBox; }
            set { _WaitMessageBox = value; }
        }

        public COMNPushWebServicePortTypeClient_Extended()
        {
        }

        public COMNPushWebServicePortTypeClient_Extended(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public COMNPushWebServicePortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNPushWebServicePortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNPushWebServicePortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

		/// <summary>
		/// Request type REQ_pushSVO maps to response type RES_pushSVO, and the Func's type
		/// parameters must match these for the final cast to succeed.
		/// </summary>
		public RES_pushSVO process(REQ_pushSVO REQ_pushSVO)
		{
            if (WaitMessageBox == null)
            {
                return base.process(REQ_pushSVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { REQ_pushSVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.PushWebService.REQ_pushSVO, JALDETRO.UIFramework.Communication.COMN.PushWebService.RES_pushSVO>((condi) =>
                {
                    // The base qualifier makes the delegate reach the service operation rather
                    // than re-enter this wrapper.
                    return base.process(condi);
                });
                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.PushWebService.RES_pushSVO)WaitMessageBox.ReturnValue;
            }
		}

		/// <summary>
		/// Same pattern, with MgrRqCntUbSchCondiVO as the request and MgrRqCntUbSchResultVO as the
		/// response.
		/// </summary>
		public MgrRqCntUbSchResultVO retrieveAprvRqCntByMgr(MgrRqCntUbSchCondiVO MgrRqCntUbSchCondiVO)
		{
            if (WaitMessageBox == null)
            {
                return base.retrieveAprvRqCntByMgr(MgrRqCntUbSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { MgrRqCntUbSchCondiVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.PushWebService.MgrRqCntUbSchCondiVO, JALDETRO.UIFramework.Communication.COMN.PushWebService.MgrRqCntUbSchResultVO>((condi) =>
                {
                    return base.retrieveAprvRqCntByMgr(condi);
                });
                WaitMessageBox.ShowByModal();

                // Read after ShowByModal returns; a value of another type in ReturnValue makes the
                // cast throw InvalidCastException.
                return (JALDETRO.UIFramework.Communication.COMN.PushWebService.MgrRqCntUbSchResultVO)WaitMessageBox.ReturnValue;
            }
		}
    }
}
