/*
 * Routes the four business-day operations of the BIS common service client either directly to the
 * base client or through an attached wait box. With WaitMessageBox null, a wrapper calls the base
 * operation and returns its result. Otherwise it puts the BuzDdSchCondiVO request in Arguments and
 * a delegate to the base operation in Subroutine, shows the box modally, and casts ReturnValue to
 * BuzDdInfoVO. All four wrappers share the request and result types and differ only in the base
 * operation they reach. The box is the only state and all of them reuse it. Because the wrappers
 * use new, only calls through this class's type see it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework.Communication.RMDM.BISCmmWS;


namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Extender Class
    /// </summary>
    public class RMDMBISCmmWSPortTypeClient_Extended : JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.RMDMBISCmmWSPortTypeClient, IWaitMessageBoxSupportProxy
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
			// The getter and setter use the field directly, so a null value sends every later call
			// straight to the base client.
			get {return waitMessageBoxObj;}
			set {waitMessageBoxObj = value;}
		}


		/// <summary>
        /// Constructor
        /// </summary>
		public RMDMBISCmmWSPortTypeClient_Extended() : base()
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        public RMDMBISCmmWSPortTypeClient_Extended(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <param name="remoteAddress"></param>
        public RMDMBISCmmWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <param name="remoteAddress"></param>
        public RMDMBISCmmWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="binding"></param>
        /// <param name="remoteAddress"></param>
        public RMDMBISCmmWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }


        /// <summary>
        /// Extended retrieveBuzDdYn
        /// </summary>
        /// <param name="BuzDdSchCondiVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdInfoVO retrieveBuzDdYn(JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdSchCondiVO  BuzDdSchCondiVO)
		{
    		// With no box, this is a synchronous base call, and any exception reaches the caller
    		// unwrapped.
    		if(null == WaitMessageBox) {
        		return base.retrieveBuzDdYn( BuzDdSchCondiVO);
		    } else {
        		// The request becomes the single element of Arguments, matching the one-parameter
        		// delegate stored next.
        		WaitMessageBox.Arguments = new object[] { BuzDdSchCondiVO };
        		// The lambda targets the base class method. Pointing it at this class's
        		// retrieveBuzDdYn would loop back into the wrapper instead of reaching the base
        		// operation.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdSchCondiVO, JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdInfoVO>(condi => { return base.retrieveBuzDdYn(condi);});
        		WaitMessageBox.ShowByModal();
           		// A null ReturnValue yields a null BuzDdInfoVO, and a value of another type throws
           		// InvalidCastException.
           		return (JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdInfoVO)(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended retrieveBuzDd
        /// </summary>
        /// <param name="BuzDdSchCondiVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdInfoVO retrieveBuzDd(JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdSchCondiVO  BuzDdSchCondiVO)
		{
    		if(null == WaitMessageBox) {
        		return base.retrieveBuzDd( BuzDdSchCondiVO);
		    } else {
        		WaitMessageBox.Arguments = new object[] { BuzDdSchCondiVO };
        		// This wrapper is identical to retrieveBuzDdYn apart from the base method in the
        		// lambda. Since all four share one signature, a wrong name here would compile and
        		// call the wrong operation.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdSchCondiVO, JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdInfoVO>(condi => { return base.retrieveBuzDd(condi);});
        		WaitMessageBox.ShowByModal();
           		return (JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdInfoVO)(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended retrieveBuzDayz
        /// </summary>
        /// <param name="BuzDdSchCondiVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdInfoVO retrieveBuzDayz(JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdSchCondiVO  BuzDdSchCondiVO)
		{
    		if(null == WaitMessageBox) {
        		return base.retrieveBuzDayz( BuzDdSchCondiVO);
		    } else {
        		WaitMessageBox.Arguments = new object[] { BuzDdSchCondiVO };
        		// The delegate reaches retrieveBuzDayz, still returning BuzDdInfoVO like its
        		// neighbours.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdSchCondiVO, JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdInfoVO>(condi => { return base.retrieveBuzDayz(condi);});
        		WaitMessageBox.ShowByModal();
           		return (JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdInfoVO)(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended retrieveFirstBuzDtInWeek
        /// </summary>
        /// <param name="BuzDdSchCondiVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdInfoVO retrieveFirstBuzDtInWeek(JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdSchCondiVO  BuzDdSchCondiVO)
		{
    		if(null == WaitMessageBox) {
        		return base.retrieveFirstBuzDtInWeek( BuzDdSchCondiVO);
		    } else {
        		// Arguments and Subroutine are overwritten on the shared box for each call. They
        		// are set before ShowByModal so that this call's request is the one on the box
        		// when it is shown.
        		WaitMessageBox.Arguments = new object[] { BuzDdSchCondiVO };
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdSchCondiVO, JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdInfoVO>(condi => { return base.retrieveFirstBuzDtInWeek(condi);});
        		WaitMessageBox.ShowByModal();
           		// The caller gets whatever ReturnValue holds after the modal box returns, cast to
           		// BuzDdInfoVO.
           		return (JALDETRO.UIFramework.Communication.RMDM.BISCmmWS.BuzDdInfoVO)(WaitMessageBox.ReturnValue);
    		}
		}
    }
}
