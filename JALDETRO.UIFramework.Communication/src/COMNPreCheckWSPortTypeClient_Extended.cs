/*
 * Wraps the generated pre-check web service client so that its single parameterless operation can
 * run behind a modal wait box. When WaitMessageBox is null, preCheck calls the inherited operation
 * directly. Otherwise it hands the box an empty argument list and a delegate that calls the
 * inherited operation, then shows the box modally.
 */
using System;
using System.Windows;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.DataModel;
using System.ServiceModel;
using JALDETRO.UIFramework.Communication.COMN.PreCheckWS;

namespace JALDETRO.UIFramework.Communication
{
	public class COMNPreCheckWSPortTypeClient_Extended : JALDETRO.UIFramework.Communication.COMN.PreCheckWS.COMNPreCheckWSPortTypeClient, IWaitMessageBoxSupportProxy
	{
        private IWaitMessageBox _WaitMessageBox;

        public IWaitMessageBox WaitMessageBox
        {
            get { return _WaitMessageBox; }
            set { _WaitMessageBox = value; }
        }

        public COMNPreCheckWSPortTypeClient_Extended()
        {
        }

        public COMNPreCheckWSPortTypeClient_Extended(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public COMNPreCheckWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNPreCheckWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNPreCheckWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

		/// <summary>
		/// Hides the inherited preCheck rather than overriding it, so only calls made through this
		/// type can reach the wait box.
		/// </summary>
		public void preCheck()
		{
            if (WaitMessageBox == null)
            {
                base.preCheck();
            }
            else
            {
                // An empty array, to match the parameterless Action set as Subroutine.
                WaitMessageBox.Arguments = new object[] { };
                WaitMessageBox.Subroutine = new Action(() =>
                {
                    base.preCheck();
                });
                WaitMessageBox.ShowByModal();
            }
		}
    }
}
