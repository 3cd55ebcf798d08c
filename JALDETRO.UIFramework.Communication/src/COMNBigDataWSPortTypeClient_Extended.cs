/*
 * Wraps the generated BigDataWS client so that three of its service calls can optionally run under
 * a wait message box. Each method checks the WaitMessageBox property first. When it is null, the
 * request goes straight to the inherited proxy method. Otherwise the request is stored in the
 * box's Arguments, a delegate calling the inherited method becomes its Subroutine, ShowByModal is
 * called, and the box's ReturnValue is cast back to the service result type. The methods hide the
 * base ones with new rather than overriding them, so a caller holding this object typed as the
 * generated client reaches the base methods directly and never sees the wait box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using JALDETRO.UIFramework.Communication.COMN.BigDataWS;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.LoggerTrace;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Extended WCF client.
    /// </summary>
    public class COMNBigDataWSPortTypeClient_Extended : COMN.BigDataWS.COMNBigDataWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Backing field for WaitMessageBox; it starts as null, so a new client calls the service
        /// directly until a box is assigned.
        /// </summary>
        private IWaitMessageBox waitMessageBox;
        /// <summary>
        /// WaitMessageBox to be used.
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get { return waitMessageBox; }
            // No check is made here: assigning null switches later calls back to the direct path,
            // and one box object may be given to several clients, each call overwriting its
            // Arguments and Subroutine.
            set { waitMessageBox = value; }
        }

        /// <summary>
        /// .ctor
        /// </summary>
        public COMNBigDataWSPortTypeClient_Extended() : base()
        {
        }
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="endpointConfigurationName">EndpointConfigurationName</param>
        public COMNBigDataWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="endpointConfigurationName">EndpointConfigurationName</param>
        /// <param name="remoteAddress">Remote address</param>
        public COMNBigDataWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="endpointConfigurationName">EndpointConfigurationName</param>
        /// <param name="remoteAddress">Remote address</param>
        public COMNBigDataWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="binding">Binding</param>
        /// <param name="remoteAddress">Remote address</param>
        public COMNBigDataWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        #region Business Methods (Proxy Methods Extended)
        /// <summary>
        /// ORIGINAL METHOD.
        /// <para>COMNBigDataWSPortTypeClient_Extended extended WCF client.</para>
        /// <para>WCF Client since the JALDETRO.UIFramework.Communication.COMN.BigDataWS.COMNBigDataWSPortTypeClient class.</para>
        /// </summary>
        public new string retrieveBigData(JALDETRO.UIFramework.Communication.COMN.BigDataWS.BigDataReqVO BigDataReqVO)
        {
            // The check runs on every call, so the box can be set or cleared between calls without
            // creating a new client.
            if (this.WaitMessageBox == null)
            {
                // Direct path: the generated proxy is called on the calling thread, and its result
                // or exception comes back unchanged.
                return base.retrieveBigData(BigDataReqVO);
            }
            else
            {
                // One-element array, matching the single parameter of the delegate assigned next.
                this.WaitMessageBox.Arguments = new object[] { BigDataReqVO };
                // The lambda calls base.retrieveBigData, so invoking it reaches the generated
                // proxy; calling this.retrieveBigData there would re-enter this method and set up
                // the wait box again.
                this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.BigDataWS.BigDataReqVO, System.String>((condi =>
                {
                    return base.retrieveBigData(condi);
                }));
                // Arguments and Subroutine are both assigned before this call, so the box holds
                // the request and the work when it opens; ReturnValue is read only after
                // ShowByModal returns.
                this.WaitMessageBox.ShowByModal();
                
                // A null ReturnValue comes back as a null string, while a non-string value makes
                // the cast throw InvalidCastException.
                return (string)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// ORIGINAL METHOD.
        /// <para>COMNBigDataWSPortTypeClient_Extended extended WCF client.</para>
        /// <para>WCF Client since the JALDETRO.UIFramework.Communication.COMN.BigDataWS.COMNBigDataWSPortTypeClient class.</para>
        /// </summary>
        public new JALDETRO.UIFramework.Communication.COMN.BigDataWS.BigDataStatusResVO retrieveBigDataStatus(JALDETRO.UIFramework.Communication.COMN.BigDataWS.BigDataStatusReqVO BigDataStatusReqVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveBigDataStatus(BigDataStatusReqVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { BigDataStatusReqVO };
                // The delegate's parameter type must match the status request placed in Arguments,
                // and its return type must match the cast below.
                this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.BigDataWS.BigDataStatusReqVO, JALDETRO.UIFramework.Communication.COMN.BigDataWS.BigDataStatusResVO>((condi =>
                {
                    return base.retrieveBigDataStatus(condi);
                }));
                this.WaitMessageBox.ShowByModal();
                
                // The cast yields null when ReturnValue is null and throws InvalidCastException if
                // the box holds an object of another type.
                return (JALDETRO.UIFramework.Communication.COMN.BigDataWS.BigDataStatusResVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// ORIGINAL METHOD.
        /// <para>COMNBigDataWSPortTypeClient_Extended extended WCF client.</para>
        /// <para>WCF Client since the JALDETRO.UIFramework.Communication.COMN.BigDataWS.COMNBigDataWSPortTypeClient class.</para>
        /// </summary>
        public new string insertBigData(JALDETRO.UIFramework.Communication.COMN.BigDataWS.BigDataInsertReqVO BigDataInsertReqVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.insertBigData(BigDataInsertReqVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { BigDataInsertReqVO };
                // Func<BigDataInsertReqVO, string> mirrors the signature of the base
                // insertBigData, so the delegate and the one-element Arguments array describe the
                // same call.
                this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.BigDataWS.BigDataInsertReqVO, System.String>((condi =>
                {
                    return base.insertBigData(condi);
                }));
                this.WaitMessageBox.ShowByModal();
                
                // The string given back is whatever the box stored in ReturnValue; nothing in this
                // method checks it.
                return (string)this.WaitMessageBox.ReturnValue;
            }
        }

        #endregion
    }
}
