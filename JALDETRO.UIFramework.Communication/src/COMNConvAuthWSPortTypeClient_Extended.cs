/*
 * Wraps the generated ConvAuthWS client so that three of its service calls, each taking one
 * request object and returning one result object, can run under an optional wait message box.
 * Every method follows the same two-way split on WaitMessageBox. With no box, the inherited proxy
 * method is called directly. With a box, the request goes into Arguments, a Func calling the base
 * method goes into Subroutine, ShowByModal is called, and ReturnValue is cast to the result type.
 * The box is the only state the methods share, and each call overwrites its Arguments and
 * Subroutine before showing it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using JALDETRO.UIFramework.Communication.COMN.ConvAuthWS;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.LoggerTrace;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Extended WCF client.
    /// </summary>
    public class COMNConvAuthWSPortTypeClient_Extended : COMN.ConvAuthWS.COMNConvAuthWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Backing field for WaitMessageBox; it starts as null, so calls go directly to the service
        /// until a box is set.
        /// </summary>
        private IWaitMessageBox waitMessageBox;
        /// <summary>
        /// WaitMessageBox to be used.
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get { return waitMessageBox; }
            // The property can be changed at any time; each method reads it once at entry, so a
            // change made while a call is running affects only later calls.
            set { waitMessageBox = value; }
        }

        /// <summary>
        /// .ctor
        /// </summary>
        public COMNConvAuthWSPortTypeClient_Extended() : base()
        {
        }
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="endpointConfigurationName">EndpointConfigurationName</param>
        public COMNConvAuthWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="endpointConfigurationName">EndpointConfigurationName</param>
        /// <param name="remoteAddress">Remote address</param>
        public COMNConvAuthWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="endpointConfigurationName">EndpointConfigurationName</param>
        /// <param name="remoteAddress">Remote address</param>
        public COMNConvAuthWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="binding">Binding</param>
        /// <param name="remoteAddress">Remote address</param>
        public COMNConvAuthWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        #region Business Methods (Proxy Methods Extended)
        /// <summary>
        /// ORIGINAL METHOD.
        /// <para>COMNConvAuthWSPortTypeClient_Extended extended WCF client.</para>
        /// <para>WCF Client since the JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.COMNConvAuthWSPortTypeClient class.</para>
        /// </summary>
        public new JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthGenSessionIdResultVO generateSessionId(JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthGenSessionIdReqVO ConvAuthGenSessionIdReqVO)
        {
            // A null box selects the plain synchronous call; any other value sends the call
            // through the box.
            if (this.WaitMessageBox == null)
            {
                return base.generateSessionId(ConvAuthGenSessionIdReqVO);
            }
            else
            {
                // The single element lines up with the one parameter of the Func assigned next.
                this.WaitMessageBox.Arguments = new object[] { ConvAuthGenSessionIdReqVO };
                // Func<ConvAuthGenSessionIdReqVO, ConvAuthGenSessionIdResultVO> copies the base
                // method's signature, so the type of the element in Arguments must be the request
                // type.
                this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthGenSessionIdReqVO, JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthGenSessionIdResultVO>((condi =>
                {
                    // base is required here: this.generateSessionId would re-enter the wait-box
                    // path instead of reaching the proxy.
                    return base.generateSessionId(condi);
                }));
                // Both properties are assigned before this call, so the box already holds the
                // request and the work when it opens.
                this.WaitMessageBox.ShowByModal();
                
                // The cast returns null for a null ReturnValue and throws InvalidCastException for
                // an object of another type.
                return (JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthGenSessionIdResultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// ORIGINAL METHOD.
        /// <para>COMNConvAuthWSPortTypeClient_Extended extended WCF client.</para>
        /// <para>WCF Client since the JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.COMNConvAuthWSPortTypeClient class.</para>
        /// </summary>
        public new JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthConfirmSessionIdResultVO confirmSessionId(JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthConfirmSessionIdReqVO ConvAuthConfirmSessionIdReqVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.confirmSessionId(ConvAuthConfirmSessionIdReqVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { ConvAuthConfirmSessionIdReqVO };
                // Same pairing of one-element Arguments and one-parameter Func as above, typed for
                // the confirm request and result.
                this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthConfirmSessionIdReqVO, JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthConfirmSessionIdResultVO>((condi =>
                {
                    return base.confirmSessionId(condi);
                }));
                this.WaitMessageBox.ShowByModal();
                
                // The result is read only after ShowByModal has returned; its value depends
                // entirely on what the box stored.
                return (JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthConfirmSessionIdResultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// ORIGINAL METHOD.
        /// <para>COMNConvAuthWSPortTypeClient_Extended extended WCF client.</para>
        /// <para>WCF Client since the JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.COMNConvAuthWSPortTypeClient class.</para>
        /// </summary>
        public new JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthAccessLogResultVO saveConvAuthAccessLog(JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthAccessLogReqVO ConvAuthAccessLogReqVO)
        {
            if (this.WaitMessageBox == null)
            {
                // Direct path; the result object and any exception from the proxy pass to the
                // caller unchanged.
                return base.saveConvAuthAccessLog(ConvAuthAccessLogReqVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { ConvAuthAccessLogReqVO };
                // The delegate's request type must match the object placed in Arguments just
                // above.
                this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthAccessLogReqVO, JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthAccessLogResultVO>((condi =>
                {
                    return base.saveConvAuthAccessLog(condi);
                }));
                this.WaitMessageBox.ShowByModal();
                
                // A null ReturnValue yields a null result, and an object of another type makes the
                // cast throw.
                return (JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthAccessLogResultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        #endregion
    }
}
