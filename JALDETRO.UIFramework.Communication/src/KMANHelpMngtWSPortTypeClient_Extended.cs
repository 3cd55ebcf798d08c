/*
 * Routes each help-management service operation either straight to the base client or through an
 * attached wait box. Every wrapper takes the same path. With WaitMessageBox null, it calls the
 * base operation and returns its result. Otherwise it puts the request in the box's Arguments and
 * a delegate to the base operation in Subroutine, shows the box modally, and casts the box's
 * ReturnValue to the operation's result type. The attached box is the only state, and every
 * wrapper reuses and overwrites it. The wrappers are declared with new rather than override, so
 * only calls made through a reference typed as this class reach them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS;


namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Extender Class
    /// </summary>
    public class KMANHelpMngtWSPortTypeClient_Extended : JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.KMANHelpMngtWSPortTypeClient, IWaitMessageBoxSupportProxy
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
			// The getter and setter use the backing field with no checks, so this value alone
			// decides the path of every wrapper below.
			get {return waitMessageBoxObj;}
			// Assigning null switches all later calls back to direct base calls. Assigning a box
			// makes all later calls go through it. Nothing here resets the value after a call.
			set {waitMessageBoxObj = value;}
		}


		/// <summary>
        /// Constructor
        /// </summary>
		public KMANHelpMngtWSPortTypeClient_Extended() : base()
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        public KMANHelpMngtWSPortTypeClient_Extended(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <param name="remoteAddress"></param>
        public KMANHelpMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <param name="remoteAddress"></param>
        public KMANHelpMngtWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        } 

		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="binding"></param>
        /// <param name="remoteAddress"></param>
        public KMANHelpMngtWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }


        /// <summary>
        /// Extended retrievePrgmHelp
        /// </summary>
        /// <param name="PrgmHelpSchCondiVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmHelpSchResultVO retrievePrgmHelp(JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmHelpSchCondiVO  PrgmHelpSchCondiVO)
		{
    		// This null check is the only switch between the two paths. With no box attached, the
    		// base operation runs on the caller's thread, and any exception it throws reaches the
    		// caller unchanged.
    		if(null == WaitMessageBox) {
        		return base.retrievePrgmHelp( PrgmHelpSchCondiVO);
		    } else {
        		// Arguments holds exactly one element, the request object, matching the single
        		// parameter of the delegate stored next. A null request is stored as a null
        		// element rather than rejected here.
        		WaitMessageBox.Arguments = new object[] { PrgmHelpSchCondiVO };
        		// The lambda calls base.retrievePrgmHelp, not this method. Calling the wrapper
        		// instead would re-enter it, find the box still attached and set the box up again
        		// without ever reaching the base operation.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmHelpSchCondiVO, JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmHelpSchResultVO>(condi => { return base.retrievePrgmHelp(condi);});
        		// Arguments and Subroutine are assigned on the shared box before it is shown.
        		// Reversing that order would leave the box carrying whatever the previous wrapper
        		// call stored.
        		WaitMessageBox.ShowByModal();
           		// The result is whatever ReturnValue holds once ShowByModal returns. A null
           		// ReturnValue casts to a null result, and a value of any other type throws
           		// InvalidCastException here.
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmHelpSchResultVO)(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended retrievePrgmCSRInfoFromITMS
        /// </summary>
        /// <param name="PrgmHelpSchCondiVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.CsrInfoVO[] retrievePrgmCSRInfoFromITMS(JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmHelpSchCondiVO  PrgmHelpSchCondiVO)
		{
    		// Same two-path shape as retrievePrgmHelp with the same condition type, but the result
    		// is an array of CsrInfoVO records.
    		if(null == WaitMessageBox) {
        		return base.retrievePrgmCSRInfoFromITMS( PrgmHelpSchCondiVO);
		    } else {
        		WaitMessageBox.Arguments = new object[] { PrgmHelpSchCondiVO };
        		// The delegate's result type, CsrInfoVO[], is the same type that ReturnValue is
        		// cast to below, so both must change together.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmHelpSchCondiVO, JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.CsrInfoVO[]>(condi => { return base.retrievePrgmCSRInfoFromITMS(condi);});
        		WaitMessageBox.ShowByModal();
           		// The array is cast as a whole. A null ReturnValue gives a null array rather than
           		// an empty one, so callers on this path must handle null.
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.CsrInfoVO[])(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended retrievePrgmItem
        /// </summary>
        /// <param name="PrgmHelpSchCondiVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmItemVO[] retrievePrgmItem(JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmHelpSchCondiVO  PrgmHelpSchCondiVO)
		{
    		// Without a box, the PrgmItemVO array comes back exactly as the base client returns
    		// it.
    		if(null == WaitMessageBox) {
        		return base.retrievePrgmItem( PrgmHelpSchCondiVO);
		    } else {
        		WaitMessageBox.Arguments = new object[] { PrgmHelpSchCondiVO };
        		// Only the base operation name and the result type PrgmItemVO[] differ from the
        		// wrappers above. Copying this pattern for another operation means changing the
        		// return type, the Func type arguments, the lambda target and the cast together.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmHelpSchCondiVO, JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmItemVO[]>(condi => { return base.retrievePrgmItem(condi);});
        		WaitMessageBox.ShowByModal();
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmItemVO[])(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended savePrgmHelp
        /// </summary>
        /// <param name="PrgmHelpSchResultVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO savePrgmHelp(JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmHelpSchResultVO  PrgmHelpSchResultVO)
		{
    		// savePrgmHelp takes a PrgmHelpSchResultVO as input, the same type that
    		// retrievePrgmHelp returns, so a retrieved result can be passed back unchanged.
    		if(null == WaitMessageBox) {
        		return base.savePrgmHelp( PrgmHelpSchResultVO);
		    } else {
        		WaitMessageBox.Arguments = new object[] { PrgmHelpSchResultVO };
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.PrgmHelpSchResultVO, JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO>(condi => { return base.savePrgmHelp(condi);});
        		WaitMessageBox.ShowByModal();
           		// The save outcome is cast to DefaultVO. As with every wrapper, a type mismatch
           		// only shows up at run time.
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO)(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended retrieveBizKnowlMenuTree
        /// </summary>
        /// <param name="BizKnowlMenuVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO[] retrieveBizKnowlMenuTree(JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuVO  BizKnowlMenuVO)
		{
    		// Direct path for the menu tree lookup. The BizKnowlMenuVO request goes to the base
    		// client as given.
    		if(null == WaitMessageBox) {
        		return base.retrieveBizKnowlMenuTree( BizKnowlMenuVO);
		    } else {
        		WaitMessageBox.Arguments = new object[] { BizKnowlMenuVO };
        		// The delegate maps a BizKnowlMenuVO request to an array of
        		// BizKnowlMenuSchResultVO, the same array type cast from ReturnValue below.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuVO, JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO[]>(condi => { return base.retrieveBizKnowlMenuTree(condi);});
        		WaitMessageBox.ShowByModal();
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO[])(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended registBizKnowlMenu
        /// </summary>
        /// <param name="BizKnowlMenuSchResultVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO registBizKnowlMenu(JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO  BizKnowlMenuSchResultVO)
		{
    		if(null == WaitMessageBox) {
        		return base.registBizKnowlMenu( BizKnowlMenuSchResultVO);
		    } else {
        		WaitMessageBox.Arguments = new object[] { BizKnowlMenuSchResultVO };
        		// Both Func type arguments are BizKnowlMenuSchResultVO because this operation
        		// takes and returns the same type.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO, JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO>(condi => { return base.registBizKnowlMenu(condi);});
        		WaitMessageBox.ShowByModal();
           		// The returned menu object is a separate cast value. Nothing here copies values
           		// back into the object that was passed in.
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO)(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended updateBizKnowlMenu
        /// </summary>
        /// <param name="BizKnowlMenuSchResultVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO updateBizKnowlMenu(JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO  BizKnowlMenuSchResultVO)
		{
    		if(null == WaitMessageBox) {
        		return base.updateBizKnowlMenu( BizKnowlMenuSchResultVO);
		    } else {
        		WaitMessageBox.Arguments = new object[] { BizKnowlMenuSchResultVO };
        		// updateBizKnowlMenu takes the same menu object type as registBizKnowlMenu but
        		// yields a DefaultVO instead of the menu.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO, JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO>(condi => { return base.updateBizKnowlMenu(condi);});
        		WaitMessageBox.ShowByModal();
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO)(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended moveBizKnowlMenu
        /// </summary>
        /// <param name="BizKnowlMenuSchResultVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO moveBizKnowlMenu(JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO  BizKnowlMenuSchResultVO)
		{
    		if(null == WaitMessageBox) {
        		return base.moveBizKnowlMenu( BizKnowlMenuSchResultVO);
		    } else {
        		WaitMessageBox.Arguments = new object[] { BizKnowlMenuSchResultVO };
        		// moveBizKnowlMenu has the same parameter and result types as updateBizKnowlMenu,
        		// so only the base method named in the lambda tells them apart. A wrong name here
        		// would still compile.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO, JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO>(condi => { return base.moveBizKnowlMenu(condi);});
        		WaitMessageBox.ShowByModal();
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO)(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended deleteBizKnowlMenu
        /// </summary>
        /// <param name="BizKnowlMenuSchResultVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO deleteBizKnowlMenu(JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO [] BizKnowlMenuSchResultVO)
		{
    		if(null == WaitMessageBox) {
        		return base.deleteBizKnowlMenu( BizKnowlMenuSchResultVO);
		    } else {
        		// The whole array becomes one element of a new object array. Arguments therefore
        		// has length 1 and holds the array, not one entry per menu item.
        		WaitMessageBox.Arguments = new object[] { BizKnowlMenuSchResultVO };
        		// The Func parameter type is the array type itself, matching the single array
        		// stored in Arguments.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO [], JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO>(condi => { return base.deleteBizKnowlMenu(condi);});
        		WaitMessageBox.ShowByModal();
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO)(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended saveBizKnowl
        /// </summary>
        /// <param name="BizKnowlVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO saveBizKnowl(JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlVO [] BizKnowlVO)
		{
    		if(null == WaitMessageBox) {
        		return base.saveBizKnowl( BizKnowlVO);
		    } else {
        		// As in deleteBizKnowlMenu, the BizKnowlVO array is stored as the single element
        		// of Arguments.
        		WaitMessageBox.Arguments = new object[] { BizKnowlVO };
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlVO [], JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO>(condi => { return base.saveBizKnowl(condi);});
        		WaitMessageBox.ShowByModal();
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO)(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended retrieveBizKnowl
        /// </summary>
        /// <param name="BizKnowlMenuSchCondiVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlVO[] retrieveBizKnowl(JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchCondiVO  BizKnowlMenuSchCondiVO)
		{
    		if(null == WaitMessageBox) {
        		return base.retrieveBizKnowl( BizKnowlMenuSchCondiVO);
		    } else {
        		WaitMessageBox.Arguments = new object[] { BizKnowlMenuSchCondiVO };
        		// The delegate maps a BizKnowlMenuSchCondiVO search condition to a BizKnowlVO
        		// array.
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchCondiVO, JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlVO[]>(condi => { return base.retrieveBizKnowl(condi);});
        		WaitMessageBox.ShowByModal();
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlVO[])(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended retrieveDeptBizKnowlMenuPrgm
        /// </summary>
        /// <param name="BizKnowlMenuSchCondiVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO[] retrieveDeptBizKnowlMenuPrgm(JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchCondiVO  BizKnowlMenuSchCondiVO)
		{
    		if(null == WaitMessageBox) {
        		return base.retrieveDeptBizKnowlMenuPrgm( BizKnowlMenuSchCondiVO);
		    } else {
        		WaitMessageBox.Arguments = new object[] { BizKnowlMenuSchCondiVO };
        		// Same request type as retrieveBizKnowl, but the base call returns menu program
        		// rows as BizKnowlMenuSchResultVO[].
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchCondiVO, JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO[]>(condi => { return base.retrieveDeptBizKnowlMenuPrgm(condi);});
        		WaitMessageBox.ShowByModal();
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO[])(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended retrieveChargerPrgmList
        /// </summary>
        /// <param name="String"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.ChargrPrgmListVO[] retrieveChargerPrgmList(string String)
		{
    		if(null == WaitMessageBox) {
        		// The parameter named String is a plain string. On this path it goes to the base
        		// client unchanged, including null or empty values.
        		return base.retrieveChargerPrgmList( String);
		    } else {
        		// Arguments holds the string itself as its only element, and the delegate below
        		// takes a string to match.
        		WaitMessageBox.Arguments = new object[] { String };
        		WaitMessageBox.Subroutine = new System.Func<string, JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.ChargrPrgmListVO[]>(condi => { return base.retrieveChargerPrgmList(condi);});
        		WaitMessageBox.ShowByModal();
           		// A null ReturnValue yields a null ChargrPrgmListVO array for the caller.
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.ChargrPrgmListVO[])(WaitMessageBox.ReturnValue);
    		}
		}
        /// <summary>
        /// Extended savePrgmChargerList
        /// </summary>
        /// <param name="ChargrPrgmListVO"></param>
        /// <returns></returns>
		public new JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO savePrgmChargerList(JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.ChargrPrgmListVO [] ChargrPrgmListVO)
		{
    		if(null == WaitMessageBox) {
        		return base.savePrgmChargerList( ChargrPrgmListVO);
		    } else {
        		// The ChargrPrgmListVO array is stored as a single element, the same as the other
        		// array-taking wrappers.
        		WaitMessageBox.Arguments = new object[] { ChargrPrgmListVO };
        		WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.ChargrPrgmListVO [], JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO>(condi => { return base.savePrgmChargerList(condi);});
        		WaitMessageBox.ShowByModal();
           		// The result is cast to DefaultVO, the same type as the other save wrappers.
           		return (JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS.DefaultVO)(WaitMessageBox.ReturnValue);
    		}
		}
    }
}
