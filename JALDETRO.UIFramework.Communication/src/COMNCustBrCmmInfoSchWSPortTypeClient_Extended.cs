/*
 * Wraps a generated System.ServiceModel service client so that each operation listed here can run
 * behind a modal wait dialog when one is attached. Every wrapper takes the same path. With no
 * WaitMessageBox set, it calls the base client's operation directly. Otherwise it stores the
 * request object in the box's Arguments, stores a delegate that calls the base operation in
 * Subroutine, calls ShowByModal, and casts ReturnValue back to the operation's result type. The
 * box is the only state the wrappers share, and the order matters: Arguments and Subroutine are
 * set before ShowByModal, and ReturnValue is read only after it returns. The wrappers are declared
 * without override, so they hide the base methods, and the dialog path applies only when callers
 * hold the reference as this derived type.
 */
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using System.ServiceModel;
using System;

namespace JALDETRO.UIFramework.Communication {
    /// <summary>
    /// Derives from the generated client, so any base operation not rewritten here is called
    /// without a dialog. It also implements IWaitMessageBoxSupportProxy, which exposes the wait box
    /// that the wrappers below consult on every call.
    /// </summary>
    public class COMNCustBrCmmInfoSchWSPortTypeClient_Extended : COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortTypeClient, IWaitMessageBoxSupportProxy {
        /// <summary>
        /// Backing field, null until assigned, which sends every wrapper down the direct-call
        /// branch.
        /// </summary>
        private IWaitMessageBox waitMessageBox;
        /// <summary>
        /// Plain get and set with no checks, so assigning null switches the wrappers back to direct
        /// calls. Each wrapper reads this property several times in one call, so the box should not
        /// be swapped while a call is in progress, or the setup and the result could come from
        /// different boxes.
        /// </summary>
        public IWaitMessageBox WaitMessageBox {
            get { return waitMessageBox; }
            set { waitMessageBox = value; }
        }

        /// <summary>
        /// Each constructor forwards its arguments unchanged to the matching base constructor, so
        /// endpoint selection and binding setup stay those of the generated client, and
        /// WaitMessageBox starts null whichever constructor is used.
        /// </summary>
        public COMNCustBrCmmInfoSchWSPortTypeClient_Extended() : base() {

        }

        public COMNCustBrCmmInfoSchWSPortTypeClient_Extended(string endpointConfigurationName)
            : base(endpointConfigurationName) {

        }

        /// <summary>
        /// The remote address arrives as a string here and as an EndpointAddress in the next
        /// overload; both are passed to the base constructor as is.
        /// </summary>
        public COMNCustBrCmmInfoSchWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress) {

        }

        public COMNCustBrCmmInfoSchWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress) {

        }

        /// <summary>
        /// Takes the binding and address as objects rather than naming an endpoint configuration.
        /// </summary>
        public COMNCustBrCmmInfoSchWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress) {

        }

        /// <summary>
        /// This method is the template for every wrapper below. The request object is both the
        /// argument of the direct call and the single element of Arguments, and the result comes
        /// from the base call or from ReturnValue cast to the array type; a null ReturnValue casts
        /// to a null array rather than throwing.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO[] retrieveCmmUbAcntbySvcRoleList(COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO CmmUbAcntbySvcRoleListSchVO) {
            // Without a box the call is an ordinary synchronous service call, and any exception
            // from the base operation reaches the caller directly.
            if (null == WaitMessageBox)
                return base.retrieveCmmUbAcntbySvcRoleList(CmmUbAcntbySvcRoleListSchVO);
            // The one-element array matches the one parameter of the delegate below. Nothing here
            // checks that the count or type of Arguments fits the Func's parameter, so the two
            // must be changed together.
            WaitMessageBox.Arguments = new object[] { CmmUbAcntbySvcRoleListSchVO };
            // The lambda calls base rather than this class's method. This method hides the base
            // one under the same name and signature, so an unqualified call here would re-enter
            // this wrapper and set up the box again instead of reaching the service.
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO, COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO[]>((condi) => {
                return base.retrieveCmmUbAcntbySvcRoleList(condi);
            });
            // The next line reads the delegate's result straight away, so this wrapper depends on
            // ShowByModal returning only after Subroutine has produced ReturnValue; it does not
            // wait in any other way.
            WaitMessageBox.ShowByModal();
            // ReturnValue is typed object, and the cast fails at run time with
            // InvalidCastException if it holds anything other than this array type or null.
            return (COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The condition type and the result element type differ here, so both Func type arguments
        /// must name them exactly, and the final cast must use the result array type, not the
        /// condition type.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoVO[] retrieveStimeUseImpossRoleGroupNo(COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoSchCondiVO StimeUseImpossRoleGroupNoSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveStimeUseImpossRoleGroupNo(StimeUseImpossRoleGroupNoSchCondiVO);
            WaitMessageBox.Arguments = new object[] { StimeUseImpossRoleGroupNoSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoSchCondiVO, COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoVO[]>((condi) => {
                return base.retrieveStimeUseImpossRoleGroupNo(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.StimeUseImpossRoleGroupNoVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// With a box attached, the condition object travels through Arguments and the account
        /// array comes back through ReturnValue; the direct branch returns the base result without
        /// a cast.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.AcListSchResultVO[] retrieveAcList(COMN.CustBrCmmInfoSchWS.AcListSchCondiVO AcListSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveAcList(AcListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { AcListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.AcListSchCondiVO, COMN.CustBrCmmInfoSchWS.AcListSchResultVO[]>((condi) => {
                return base.retrieveAcList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.AcListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Returns a single result object rather than an array, so both the Func's second type
        /// argument and the final cast name UserMenuListSchResultVO itself; a null ReturnValue
        /// still yields null.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.UserMenuListSchResultVO retrieveUserMenuList(COMN.CustBrCmmInfoSchWS.UserMenuListSchCondiVO UserMenuListSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveUserMenuList(UserMenuListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { UserMenuListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.UserMenuListSchCondiVO, COMN.CustBrCmmInfoSchWS.UserMenuListSchResultVO>((condi) => {
                return base.retrieveUserMenuList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.UserMenuListSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same two-branch pattern; changing the service signature means changing the parameter,
        /// the Func type arguments and the cast together.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.StaffListSchResultVO[] retrieveStaffList(COMN.CustBrCmmInfoSchWS.StaffListSchCondiVO StaffListSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveStaffList(StaffListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { StaffListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.StaffListSchCondiVO, COMN.CustBrCmmInfoSchWS.StaffListSchResultVO[]>((condi) => {
                return base.retrieveStaffList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.StaffListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// retrieveDeptList and retrieveDeptList2 take and return the same types but reach
        /// different base operations. Only the method named inside each lambda separates them, and
        /// the compiler would not flag a lambda pointed at the wrong one.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] retrieveDeptList(COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveDeptList(DeptListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { DeptListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO, COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[]>((condi) => {
                return base.retrieveDeptList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Second department-list operation with the same signature as the one above; its lambda
        /// must call retrieveDeptList2 on base.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[] retrieveDeptList2(COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO DeptListSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveDeptList2(DeptListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { DeptListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.DeptListSchCondiVO, COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[]>((condi) => {
                return base.retrieveDeptList2(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.DeptListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The user-list request and the array of results pass through the box unchanged apart from
        /// the final cast.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.UserListSchResultVO[] retrieveUserList(COMN.CustBrCmmInfoSchWS.UserListSchCondiVO UserListSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveUserList(UserListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { UserListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.UserListSchCondiVO, COMN.CustBrCmmInfoSchWS.UserListSchResultVO[]>((condi) => {
                return base.retrieveUserList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.UserListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Uses the UserCustList condition and result types, not the IndiCustList types of the next
        /// method; each wrapper's types follow the base method it calls.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.UserCustListSchResultVO[] retrieveIndiCust(COMN.CustBrCmmInfoSchWS.UserCustListSchCondiVO UserCustListSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveIndiCust(UserCustListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { UserCustListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.UserCustListSchCondiVO, COMN.CustBrCmmInfoSchWS.UserCustListSchResultVO[]>((condi) => {
                return base.retrieveIndiCust(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.UserCustListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The lambda's condi parameter is typed IndiCustListSchCondiVO, matching the single object
        /// placed in Arguments.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.IndiCustListSchResultVO[] retrieveIndiCustList(COMN.CustBrCmmInfoSchWS.IndiCustListSchCondiVO IndiCustListSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveIndiCustList(IndiCustListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { IndiCustListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.IndiCustListSchCondiVO, COMN.CustBrCmmInfoSchWS.IndiCustListSchResultVO[]>((condi) => {
                return base.retrieveIndiCustList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.IndiCustListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The array type in the final cast must match the Func's result type, or a successful
        /// service call ends in InvalidCastException.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] retrieveCmmUbAcList(COMN.CustBrCmmInfoSchWS.CmmUbAcListSchCondiVO CmmUbAcListSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveCmmUbAcList(CmmUbAcListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { CmmUbAcListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.CmmUbAcListSchCondiVO, COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[]>((condi) => {
                return base.retrieveCmmUbAcList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// A separate base operation with its own underscore-prefixed condition and result types;
        /// requests built for retrieveCmmUbAcList are a different type and do not fit here.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS._CmmUbAcListSchResultVO[] _retrieveCmmUbAcList(COMN.CustBrCmmInfoSchWS._CmmUbAcListSchCondiVO _CmmUbAcListSchCondiVO) {
            if (null == WaitMessageBox)
                return base._retrieveCmmUbAcList(_CmmUbAcListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { _CmmUbAcListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS._CmmUbAcListSchCondiVO, COMN.CustBrCmmInfoSchWS._CmmUbAcListSchResultVO[]>((condi) => {
                return base._retrieveCmmUbAcList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS._CmmUbAcListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The condition type is AcIdfiNoSchCondiVO while the result elements are
        /// AcIdfiListSchResultVO, so the Func's two type arguments differ by more than a suffix.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.AcIdfiListSchResultVO[] retrieveAcIdfiList(COMN.CustBrCmmInfoSchWS.AcIdfiNoSchCondiVO AcIdfiNoSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveAcIdfiList(AcIdfiNoSchCondiVO);
            WaitMessageBox.Arguments = new object[] { AcIdfiNoSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.AcIdfiNoSchCondiVO, COMN.CustBrCmmInfoSchWS.AcIdfiListSchResultVO[]>((condi) => {
                return base.retrieveAcIdfiList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.AcIdfiListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Shares its condition type with retrieveStaffAddDutiesContent below, so the same request
        /// object can be passed to either; each returns its own array type.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.StaffListSchResultUbCustBrVO[] retrieveStaffListSchUbCustBr(COMN.CustBrCmmInfoSchWS.StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO) {
            if (null == WaitMessageBox)
                return base.retrieveStaffListSchUbCustBr(StaffListSchCondiUbCustBrVO);
            WaitMessageBox.Arguments = new object[] { StaffListSchCondiUbCustBrVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.StaffListSchCondiUbCustBrVO, COMN.CustBrCmmInfoSchWS.StaffListSchResultUbCustBrVO[]>((condi) => {
                return base.retrieveStaffListSchUbCustBr(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.StaffListSchResultUbCustBrVO[]) WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes the same condition type as the method above but returns
        /// StaffAddDutiesContentSchResultVO elements, so only the Func result type and the cast
        /// distinguish it.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.StaffAddDutiesContentSchResultVO[] retrieveStaffAddDutiesContent(COMN.CustBrCmmInfoSchWS.StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO) {
            if (null == WaitMessageBox)
                return base.retrieveStaffAddDutiesContent(StaffListSchCondiUbCustBrVO);
            WaitMessageBox.Arguments = new object[] { StaffListSchCondiUbCustBrVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.StaffListSchCondiUbCustBrVO, COMN.CustBrCmmInfoSchWS.StaffAddDutiesContentSchResultVO[]>((condi) => {
                return base.retrieveStaffAddDutiesContent(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.StaffAddDutiesContentSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same pattern; the delegate is rebuilt on every call and captures nothing but this
        /// instance, which its base call needs.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchResultVO[] retrieveCmmUbSvcByAcList(COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchCondiVO CmmUbSvcByAcListSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveCmmUbSvcByAcList(CmmUbSvcByAcListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { CmmUbSvcByAcListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchCondiVO, COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchResultVO[]>((condi) => {
                return base.retrieveCmmUbSvcByAcList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.CmmUbSvcByAcListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The SvcAc variant has its own condition and result types, distinct from the SvcByAc
        /// types above.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchResultVO[] retrieveCmmUbSvcAcByAcList(COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchCondiVO CmmUbSvcAcByAcListSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveCmmUbSvcAcByAcList(CmmUbSvcAcByAcListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { CmmUbSvcAcByAcListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchCondiVO, COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchResultVO[]>((condi) => {
                return base.retrieveCmmUbSvcAcByAcList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The method name lacks the CmmUb prefix its types carry; the base call uses the method
        /// name and the Func uses the type names.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchResultVO[] retrieveSvcRoleByAcList(COMN.CustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchCondiVO CmmUbSvcRoleByAcListSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveSvcRoleByAcList(CmmUbSvcRoleByAcListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { CmmUbSvcRoleByAcListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchCondiVO, COMN.CustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchResultVO[]>((condi) => {
                return base.retrieveSvcRoleByAcList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.CmmUbSvcRoleByAcListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Department list for the CustBr types; same two-branch pattern as the other list
        /// wrappers.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.CustBrDeptListSchResultVO[] retrieveCustBrDeptList(COMN.CustBrCmmInfoSchWS.CustBrDeptListSchCondiVO CustBrDeptListSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveCustBrDeptList(CustBrDeptListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { CustBrDeptListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.CustBrDeptListSchCondiVO, COMN.CustBrCmmInfoSchWS.CustBrDeptListSchResultVO[]>((condi) => {
                return base.retrieveCustBrDeptList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.CustBrDeptListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// SvcRoleVO serves as both the condition and the result element, so the Func is from
        /// SvcRoleVO to an array of SvcRoleVO and the cast is to SvcRoleVO[].
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.SvcRoleVO[] retrieveSvcRoleList(COMN.CustBrCmmInfoSchWS.SvcRoleVO SvcRoleVO) {
            if (null == WaitMessageBox)
                return base.retrieveSvcRoleList(SvcRoleVO);
            WaitMessageBox.Arguments = new object[] { SvcRoleVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.SvcRoleVO, COMN.CustBrCmmInfoSchWS.SvcRoleVO[]>((condi) => {
                return base.retrieveSvcRoleList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.SvcRoleVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Although the parameter name has no suffix, its type is UserMenuAuthSchCondiVO_1, the
        /// same type retrieveUserMenuAuth_1 takes; both return a single UserMenuAuthSchResultVO.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO retrieveUserMenuAuth(COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveUserMenuAuth(UserMenuAuthSchCondiVO);
            WaitMessageBox.Arguments = new object[] { UserMenuAuthSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO_1, COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO>((condi) => {
                return base.retrieveUserMenuAuth(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes the same condition and result types as retrieveUserMenuAuth and differs only in
        /// the base method its lambda calls.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO retrieveUserMenuAuth_1(COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO_1) {
            if (null == WaitMessageBox)
                return base.retrieveUserMenuAuth_1(UserMenuAuthSchCondiVO_1);
            WaitMessageBox.Arguments = new object[] { UserMenuAuthSchCondiVO_1 };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO_1, COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO>((condi) => {
                return base.retrieveUserMenuAuth_1(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes UserMenuAuthSchCondi_WebVO and returns the same single result type as the other
        /// menu-authority wrappers.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO retrieveUserMenuAuth_web(COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondi_WebVO UserMenuAuthSchCondi_WebVO) {
            if (null == WaitMessageBox)
                return base.retrieveUserMenuAuth_web(UserMenuAuthSchCondi_WebVO);
            WaitMessageBox.Arguments = new object[] { UserMenuAuthSchCondi_WebVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondi_WebVO, COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO>((condi) => {
                return base.retrieveUserMenuAuth_web(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes UserMenuAuthSchCondiVO without the _1 suffix, so requests built for
        /// retrieveUserMenuAuth or retrieveUserMenuAuth_1 do not fit this method.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO _retrieveUserMenuAuth(COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO UserMenuAuthSchCondiVO) {
            if (null == WaitMessageBox)
                return base._retrieveUserMenuAuth(UserMenuAuthSchCondiVO);
            WaitMessageBox.Arguments = new object[] { UserMenuAuthSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.UserMenuAuthSchCondiVO, COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO>((condi) => {
                return base._retrieveUserMenuAuth(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.UserMenuAuthSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes GoodsAcSchCondiVO, a condition type shared with retrieveMenuSvcRoleGoods and
        /// retrieveMenuDtailBizdivGoods.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] retrieveMenuSvcRoleAc(COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveMenuSvcRoleAc(GoodsAcSchCondiVO);
            WaitMessageBox.Arguments = new object[] { GoodsAcSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO, COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[]>((condi) => {
                return base.retrieveMenuSvcRoleAc(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The parameter is named GoodsAcSchCondiVO but typed GoodsMenuAcSchCondiVO, and the Func
        /// and Arguments follow the type; it returns the same array type as retrieveMenuSvcRoleAc.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[] retrieveMenuSvcRoleAcIRC(COMN.CustBrCmmInfoSchWS.GoodsMenuAcSchCondiVO GoodsAcSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveMenuSvcRoleAcIRC(GoodsAcSchCondiVO);
            WaitMessageBox.Arguments = new object[] { GoodsAcSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.GoodsMenuAcSchCondiVO, COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[]>((condi) => {
                return base.retrieveMenuSvcRoleAcIRC(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same condition type as retrieveMenuSvcRoleAc with a different result element type,
        /// MenuSvcRoleGoodsVO.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.MenuSvcRoleGoodsVO[] retrieveMenuSvcRoleGoods(COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveMenuSvcRoleGoods(GoodsAcSchCondiVO);
            WaitMessageBox.Arguments = new object[] { GoodsAcSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO, COMN.CustBrCmmInfoSchWS.MenuSvcRoleGoodsVO[]>((condi) => {
                return base.retrieveMenuSvcRoleGoods(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.MenuSvcRoleGoodsVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The third wrapper taking GoodsAcSchCondiVO; its cast is to MenuDtailBizdivGoodsVO[].
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.MenuDtailBizdivGoodsVO[] retrieveMenuDtailBizdivGoods(COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO GoodsAcSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveMenuDtailBizdivGoods(GoodsAcSchCondiVO);
            WaitMessageBox.Arguments = new object[] { GoodsAcSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.GoodsAcSchCondiVO, COMN.CustBrCmmInfoSchWS.MenuDtailBizdivGoodsVO[]>((condi) => {
                return base.retrieveMenuDtailBizdivGoods(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.MenuDtailBizdivGoodsVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The underscore inside the type names is part of the generated names and appears the same
        /// way in the parameter, the Func and the cast.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcVO[] retrieveCustSvcRole_ByAcList(COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcSchCondiVO CmmUbCustSvcRole_ByAcSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveCustSvcRole_ByAcList(CmmUbCustSvcRole_ByAcSchCondiVO);
            WaitMessageBox.Arguments = new object[] { CmmUbCustSvcRole_ByAcSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcSchCondiVO, COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcVO[]>((condi) => {
                return base.retrieveCustSvcRole_ByAcList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.CmmUbCustSvcRole_ByAcVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Returns a single MngrUseYnVO; its condition type is shared with retrieveDtailBizDivKacd.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.MngrUseYnVO retrieveMngrUseYn(COMN.CustBrCmmInfoSchWS.MngrUseYnSchCondiVO MngrUseYnSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveMngrUseYn(MngrUseYnSchCondiVO);
            WaitMessageBox.Arguments = new object[] { MngrUseYnSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.MngrUseYnSchCondiVO, COMN.CustBrCmmInfoSchWS.MngrUseYnVO>((condi) => {
                return base.retrieveMngrUseYn(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.MngrUseYnVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The only wrapper here returning a value type. The direct branch returns the base int as
        /// is, while the dialog branch must unbox ReturnValue.
        /// </summary>
        public int updateUserLoginout(COMN.CustBrCmmInfoSchWS.UserLoginoutVO UserLoginoutVO) {
            if (null == WaitMessageBox)
                return base.updateUserLoginout(UserLoginoutVO);
            WaitMessageBox.Arguments = new object[] { UserLoginoutVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.UserLoginoutVO, int>((condi) => {
                return base.updateUserLoginout(condi);
            });
            WaitMessageBox.ShowByModal();
            // Unboxing needs the exact type. A boxed int 1 yields 1, a boxed long 1 throws
            // InvalidCastException, and a null ReturnValue throws NullReferenceException instead
            // of giving zero.
            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Returns a single SchXuseYnVO object; the same two-branch pattern as the other
        /// single-result wrappers.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.SchXuseYnVO retrieveSchXuseYn(COMN.CustBrCmmInfoSchWS.SchXuseYnCondiVO SchXuseYnCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveSchXuseYn(SchXuseYnCondiVO);
            WaitMessageBox.Arguments = new object[] { SchXuseYnCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.SchXuseYnCondiVO, COMN.CustBrCmmInfoSchWS.SchXuseYnVO>((condi) => {
                return base.retrieveSchXuseYn(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.SchXuseYnVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Reuses MngrUseYnSchCondiVO from retrieveMngrUseYn but returns DtailBizDivKacdVO, so the
        /// same request object serves both calls.
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.DtailBizDivKacdVO retrieveDtailBizDivKacd(COMN.CustBrCmmInfoSchWS.MngrUseYnSchCondiVO MngrUseYnSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveDtailBizDivKacd(MngrUseYnSchCondiVO);
            WaitMessageBox.Arguments = new object[] { MngrUseYnSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.MngrUseYnSchCondiVO, COMN.CustBrCmmInfoSchWS.DtailBizDivKacdVO>((condi) => {
                return base.retrieveDtailBizDivKacd(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.DtailBizDivKacdVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Follows the same setup order as every wrapper above: Arguments and Subroutine are set,
        /// ShowByModal runs, and then ReturnValue is cast to UserSvcRoleVO[].
        /// </summary>
        public COMN.CustBrCmmInfoSchWS.UserSvcRoleVO[] retrieveUserSvcRoleList(COMN.CustBrCmmInfoSchWS.UserSvcRoleSchCondiVO UserSvcRoleSchCondiVO) {
            if (null == WaitMessageBox)
                return base.retrieveUserSvcRoleList(UserSvcRoleSchCondiVO);
            WaitMessageBox.Arguments = new object[] { UserSvcRoleSchCondiVO };
            WaitMessageBox.Subroutine = new Func<COMN.CustBrCmmInfoSchWS.UserSvcRoleSchCondiVO, COMN.CustBrCmmInfoSchWS.UserSvcRoleVO[]>((condi) => {
                return base.retrieveUserSvcRoleList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (COMN.CustBrCmmInfoSchWS.UserSvcRoleVO[])WaitMessageBox.ReturnValue;
        }

    }
}
