/*
 * Wraps the generated CertExchangeWS client so that two of its service calls can run under an
 * optional wait message box: a parameterless call returning a string, and a one-argument call with
 * no result. Each method checks WaitMessageBox. A null box means a plain call to the inherited
 * proxy method. Otherwise the arguments and a delegate calling the base method are stored on the
 * box, ShowByModal is called, and any result is read back from ReturnValue. Because the methods
 * are declared with new, the wait-box path is reached only through a reference typed as this
 * class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using JALDETRO.UIFramework.Communication.COMN.CertExchangeWS;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.LoggerTrace;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Extended WCF client.
    /// </summary>
    public class COMNCertExchangeWSPortTypeClient_Extended : COMN.CertExchangeWS.COMNCertExchangeWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Backing field for WaitMessageBox; null until assigned, which keeps both calls on the
        /// direct path.
        /// </summary>
        private IWaitMessageBox waitMessageBox;
        /// <summary>
        /// WaitMessageBox to be used.
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get { return waitMessageBox; }
            set { waitMessageBox = value; }
        }

        /// <summary>
        /// .ctor
        /// </summary>
        public COMNCertExchangeWSPortTypeClient_Extended() : base()
        {
        }
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="endpointConfigurationName">EndpointConfigurationName</param>
        public COMNCertExchangeWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="endpointConfigurationName">EndpointConfigurationName</param>
        /// <param name="remoteAddress">Remote address</param>
        public COMNCertExchangeWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="endpointConfigurationName">EndpointConfigurationName</param>
        /// <param name="remoteAddress">Remote address</param>
        public COMNCertExchangeWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="binding">Binding</param>
        /// <param name="remoteAddress">Remote address</param>
        public COMNCertExchangeWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        #region Business Methods (Proxy Methods Extended)
        /// <summary>
        /// ORIGINAL METHOD.
        /// <para>COMNCertExchangeWSPortTypeClient_Extended extended WCF client.</para>
        /// <para>WCF Client since the JALDETRO.UIFramework.Communication.COMN.CertExchangeWS.COMNCertExchangeWSPortTypeClient class.</para>
        /// </summary>
        public new string requestServerCert()
        {
            if (this.WaitMessageBox == null)
            {
                // Direct call with no wait box; exceptions from the proxy reach the caller as they
                // are.
                return base.requestServerCert();
            }
            else
            {
                // Empty array because the delegate below takes no parameters; assigning it also
                // replaces whatever an earlier call left in Arguments.
                this.WaitMessageBox.Arguments = new object[] { };
                this.WaitMessageBox.Subroutine = new Func<System.String>((() =>
                {
                    // Must call base, not this, or the delegate would loop back into this method.
                    return base.requestServerCert();
                }));
                this.WaitMessageBox.ShowByModal();
                
                // A null ReturnValue gives a null string; any non-string value makes the cast
                // throw.
                return (string)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// ORIGINAL METHOD.
        /// <para>COMNCertExchangeWSPortTypeClient_Extended extended WCF client.</para>
        /// <para>WCF Client since the JALDETRO.UIFramework.Communication.COMN.CertExchangeWS.COMNCertExchangeWSPortTypeClient class.</para>
        /// </summary>
        public new void sendClientSessionKey(JALDETRO.UIFramework.Communication.COMN.CertExchangeWS.CertExchangeReqVO CertExchangeReqVO)
        {
            if (this.WaitMessageBox == null)
            {
                base.sendClientSessionKey(CertExchangeReqVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { CertExchangeReqVO };
                // An Action is used because the service returns nothing, so ReturnValue is not
                // read after the box closes.
                this.WaitMessageBox.Subroutine = new Action<JALDETRO.UIFramework.Communication.COMN.CertExchangeWS.CertExchangeReqVO>((condi =>
                {
                    base.sendClientSessionKey(condi);
                }));
                this.WaitMessageBox.ShowByModal();
                
                // Nothing is read from the box, so the only signal back to the caller is whether
                // ShowByModal returned normally or threw.
                return;
            }
        }

        #endregion
    }
}
