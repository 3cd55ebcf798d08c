/*
 * Wraps the generated session-management web service client so that its one operation, which
 * updates its argument by reference, can run behind a modal wait box. With no WaitMessageBox, the
 * ref argument goes straight to the inherited operation. With one, the argument travels into a
 * delegate, and the updated object is carried back out through a captured local.
 */
using System;
using System.Windows;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.DataModel;
using System.ServiceModel;
using JALDETRO.UIFramework.Communication.COMN.SessionMngtWS;

namespace JALDETRO.UIFramework.Communication
{
	public class COMNSessionMngtWSPortTypeClient_Extended : JALDETRO.UIFramework.Communication.COMN.SessionMngtWS.COMNSessionMngtWSPortTypeClient, IWaitMessageBoxSupportProxy
	{
        private IWaitMessageBox _WaitMessageBox;

        public IWaitMessageBox WaitMessageBox
        {
            get { return _WaitMessageBox; }
            set { _WaitMessageBox = value; }
        }

        public COMNSessionMngtWSPortTypeClient_Extended()
        {
        }

        public COMNSessionMngtWSPortTypeClient_Extended(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public COMNSessionMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNSessionMngtWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNSessionMngtWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

		public void setDeptAndSect(ref ModifiedSessionVO ModifiedSessionVO)
		{
            if (WaitMessageBox == null)
            {
                base.setDeptAndSect(ref ModifiedSessionVO);
            }
            else
            {
                // A lambda cannot use a ref parameter of the enclosing method, so the updated
                // value is copied into this captured local instead.
                ModifiedSessionVO refParam = null;
                WaitMessageBox.Arguments = new object[] { ModifiedSessionVO };
                WaitMessageBox.Subroutine = new Action<ModifiedSessionVO>((condi) =>
                {
                    base.setDeptAndSect(ref condi);
                    // condi is the delegate's own copy of the reference, so this assignment is
                    // what keeps any object the service placed in it.
                    refParam = condi;
                });
                WaitMessageBox.ShowByModal();

                // Writes back to the caller's variable; if ShowByModal returns without the
                // delegate having run, refParam is still null and the caller's variable becomes
                // null.
                ModifiedSessionVO = refParam;
            }
		}
    }
}
