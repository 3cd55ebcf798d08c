/*
 * Routes the three address operations of the zip-management service client either directly to the
 * base client or through an attached wait box. Each wrapper checks WaitMessageBox. When it is
 * null, the wrapper calls the base operation and returns its result. Otherwise it sets Arguments
 * to the single request and Subroutine to a delegate calling the base operation, shows the box
 * modally, and casts ReturnValue back. retrieveAddr and saveAddr take ZipSearchCondi while
 * retrieveZipAddr takes ZipSearchCondiVO, so the delegate types differ. The attached box is the
 * only state and each call reuses it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS;


namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Extender Class
    /// </summary>
    public class RMDMZipMngtWSPortTypeClient_Extended : JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.RMDMZipMngtWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
		/// <summary>
		/// waitMessageBox Object.
		/// </summary>
		private IWaitMessageBox waitMessageBoxObj;

		/// <summary>
		/// Exposes waitMessageBox.
		/// </summary>
		public IWaitMessageBox WaitMessageBox
		{
			// The getter and setter use the field directly. Setting null makes all three wrappers
			// call the base client directly.
			get {return waitMessageBoxObj;}
			set {waitMessageBoxObj = value;}
		}


		/// <summary>
        /// Constructor
        /// </summary>
		public RMDMZipMngtWSPortTypeClient_Extended() : base()
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        public RMDMZipMngtWSPortTypeClient_Extended(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <param name="remoteAddress"></param>
        public RMDMZipMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <param name="remoteAddress"></param>
        public RMDMZipMngtWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="binding"></param>
        /// <param name="remoteAddress"></param>
        public RMDMZipMngtWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }


        /// <summary>
        /// Extended retrieveAddr
        /// </summary>
        /// <param name="ZipSearchCondi"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.ZipInfoVO[] retrieveAddr(JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.ZipSearchCondi  ZipSearchCondi)
		{
    		// Without a box, the ZipInfoVO array is returned exactly as the base client gives it,
    		// and exceptions pass straight to the caller.
    		if(null == WaitMessageBox) {
        		return base.retrieveAddr( ZipSearchCondi);
		    } else {
        		// The ZipSearchCondi request is the one element of Arguments, matching the
        		// delegate's single parameter.
        		WaitMessageBox.Arguments = new object[] { ZipSearchCondi };
        		// The lambda uses base.retrieveAddr so that it reaches the base client, not this
        		// wrapper again.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.ZipSearchCondi, JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.ZipInfoVO[]>(condi => { return base.retrieveAddr(condi);});
        		WaitMessageBox.ShowByModal();
           		// A null ReturnValue gives a null array, not an empty one.
           		return (JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.ZipInfoVO[])(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended retrieveZipAddr
        /// </summary>
        /// <param name="ZipSearchCondiVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.ZipInfoVO[] retrieveZipAddr(JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.ZipSearchCondiVO  ZipSearchCondiVO)
		{
    		if(null == WaitMessageBox) {
        		return base.retrieveZipAddr( ZipSearchCondiVO);
		    } else {
        		WaitMessageBox.Arguments = new object[] { ZipSearchCondiVO };
        		// This delegate's parameter type is ZipSearchCondiVO, unlike retrieveAddr's
        		// ZipSearchCondi, even though both return ZipInfoVO arrays.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.ZipSearchCondiVO, JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.ZipInfoVO[]>(condi => { return base.retrieveZipAddr(condi);});
        		WaitMessageBox.ShowByModal();
           		return (JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.ZipInfoVO[])(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended saveAddr
        /// </summary>
        /// <param name="ZipSearchCondi"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.DefaultVO saveAddr(JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.ZipSearchCondi  ZipSearchCondi)
		{
    		if(null == WaitMessageBox) {
        		return base.saveAddr( ZipSearchCondi);
		    } else {
        		// saveAddr takes the same ZipSearchCondi request as retrieveAddr but returns a
        		// DefaultVO.
        		WaitMessageBox.Arguments = new object[] { ZipSearchCondi };
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.ZipSearchCondi, JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.DefaultVO>(condi => { return base.saveAddr(condi);});
        		WaitMessageBox.ShowByModal();
           		// The cast to DefaultVO throws InvalidCastException if the box holds any other
           		// non-null type.
           		return (JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS.DefaultVO)(WaitMessageBox.ReturnValue);
    		}
		}
    }
}
