/*
 * Routes the single user-info lookup of the VCOM client either directly to the base client or
 * through an attached wait box. When WaitMessageBox is null, it calls the base client directly.
 * Otherwise the request and a delegate to the base call are put on the box, the box is shown
 * modally, and ReturnValue is cast to ViUserInfoVO.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework.Communication.VCOM.ViUserInfoWS;


namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Extender Class
    /// </summary>
    public class VCOMViUserInfoWSPortTypeClient_Extended : JALDETRO.UIFramework.Communication.VCOM.ViUserInfoWS.VCOMViUserInfoWSPortTypeClient, IWaitMessageBoxSupportProxy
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
			// The getter and setter use the field directly. A null value means the lookup runs as
			// a plain call on the caller's thread.
			get {return waitMessageBoxObj;}
			set {waitMessageBoxObj = value;}
		}


		/// <summary>
        /// Constructor
        /// </summary>
		public VCOMViUserInfoWSPortTypeClient_Extended() : base()
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        public VCOMViUserInfoWSPortTypeClient_Extended(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <param name="remoteAddress"></param>
        public VCOMViUserInfoWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <param name="remoteAddress"></param>
        public VCOMViUserInfoWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="binding"></param>
        /// <param name="remoteAddress"></param>
        public VCOMViUserInfoWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }


        /// <summary>
        /// Extended retrieveViUserInfo
        /// </summary>
        /// <param name="ViUserInfoSchCondiVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.VCOM.ViUserInfoWS.ViUserInfoVO retrieveViUserInfo(JALDETRO.UIFramework.Communication.VCOM.ViUserInfoWS.ViUserInfoSchCondiVO  ViUserInfoSchCondiVO)
		{
    		// This null check alone picks between the direct call and the wait box.
    		if(null == WaitMessageBox) {
        		return base.retrieveViUserInfo( ViUserInfoSchCondiVO);
		    } else {
        		// Arguments holds only the ViUserInfoSchCondiVO request, matching the one
        		// parameter of the delegate below.
        		WaitMessageBox.Arguments = new object[] { ViUserInfoSchCondiVO };
        		// The lambda calls base.retrieveViUserInfo, so it reaches the base client rather
        		// than re-entering this wrapper.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.VCOM.ViUserInfoWS.ViUserInfoSchCondiVO, JALDETRO.UIFramework.Communication.VCOM.ViUserInfoWS.ViUserInfoVO>(condi => { return base.retrieveViUserInfo(condi);});
        		WaitMessageBox.ShowByModal();
           		// The result is ReturnValue after ShowByModal returns. A null value gives a null
           		// ViUserInfoVO, and another type throws InvalidCastException.
           		return (JALDETRO.UIFramework.Communication.VCOM.ViUserInfoWS.ViUserInfoVO)(WaitMessageBox.ReturnValue);
    		}
		}
    }
}
