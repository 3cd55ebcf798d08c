/*
 * Redeclares the operations of a service client base class so that each can run behind a wait
 * message box. When WaitMessageBox is null, a method forwards to the base operation and returns
 * its answer unchanged. When a box is attached, the method does four things in order: it puts its
 * single argument into the box's Arguments, sets a delegate that calls the base operation as the
 * box's Subroutine, calls ShowByModal, and casts the box's ReturnValue to the operation's result
 * type once ShowByModal returns. The attached box is the only state the methods share, and each
 * call overwrites the Arguments and Subroutine left by the call before it.
 */
using System;

namespace JALDETRO.UIFramework.Communication {

    /// <summary>
    /// Implements IWaitMessageBoxSupportProxy on top of the base client. None of the redeclared
    /// methods is marked override or new, so each one hides the base member with the same
    /// signature. A call made through a reference typed as the base client goes straight to the
    /// service without showing a box; only calls through this class's own type can take the
    /// wait-box path.
    /// </summary>
    public class CUMGUserMngtWSPortTypeClient_Extended : JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.CUMGUserMngtWSPortTypeClient, IWaitMessageBoxSupportProxy {

        /// <summary>
        /// Backing field for WaitMessageBox. Only the setter assigns it, so it starts null and
        /// every method takes its direct path until a caller attaches a box.
        /// </summary>
        IWaitMessageBox _waitMessageBox;
        /// <summary>
        /// The accessors add no checks. Each method reads this property again for Arguments,
        /// Subroutine, ShowByModal and ReturnValue, so if another box were assigned while a call
        /// sat inside ShowByModal, the final ReturnValue read would come from the new box, not the
        /// one that ran the call.
        /// </summary>
        public IWaitMessageBox WaitMessageBox {
            get {
                return _waitMessageBox;
            } set {
                _waitMessageBox = value;
            }
        }

        /// <summary>
        /// Each constructor only forwards its arguments to the base constructor with the same
        /// parameters and sets no box, so a new instance behaves like the plain base client until
        /// WaitMessageBox is assigned.
        /// </summary>
        public CUMGUserMngtWSPortTypeClient_Extended()
            : base() {

        }

        /// <summary>
        /// Picks the endpoint by configuration name alone; the base constructor does the lookup,
        /// and the wait-box behaviour does not depend on which constructor built the instance.
        /// </summary>
        public CUMGUserMngtWSPortTypeClient_Extended(string endpointConfigurationName)
            : base(endpointConfigurationName) {

        }

        /// <summary>
        /// The remote address string and the configuration name are both handed to the base
        /// unchanged; this class never inspects or stores endpoint settings itself.
        /// </summary>
        public CUMGUserMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress) {

        }

        public CUMGUserMngtWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress) {

        }

        /// <summary>
        /// Binding and EndpointAddress come from System.ServiceModel; this overload takes no
        /// configuration name and, like the others, leaves the wait box unset.
        /// </summary>
        public CUMGUserMngtWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress) {

        }

        /// <summary>
        /// The first of many wrappers with the same shape, so the notes here hold for the rest. On
        /// the direct path, the result and any exception of the base call reach the caller as they
        /// are. On the box path, the result is only what ReturnValue holds after ShowByModal, cast
        /// to SvcRoleNmUbSchResultVO[], and no try or catch surrounds the steps.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.SvcRoleNmUbSchResultVO[] retrieveSvcRole(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.SvcRoleNmUbSchCondiVO SvcRoleNmUbSchCondiVO) {
            // The null test picks the path once; a box attached after this check has no effect on
            // this call's direct path.
            if (this.WaitMessageBox == null) {
                return base.retrieveSvcRole(SvcRoleNmUbSchCondiVO);
            }
            // This single-element array must line up with the one parameter of the Func set
            // below. A different count or order of items would not fit the delegate's signature.
            this.WaitMessageBox.Arguments = new object[] {
            SvcRoleNmUbSchCondiVO};
            // The lambda must call base.retrieveSvcRole and not this.retrieveSvcRole. The latter
            // would see the same non-null box, overwrite Arguments and Subroutine, and call
            // ShowByModal again from inside the subroutine, nesting without end.
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.SvcRoleNmUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.SvcRoleNmUbSchResultVO[]>((condi) => base.retrieveSvcRole(condi));
            // Arguments and Subroutine are both set before this call. Reversing that order would
            // show the box while it still held the previous call's delegate or argument, since the
            // box keeps both between calls.
            this.WaitMessageBox.ShowByModal();
            // ReturnValue is typed object. A null value casts to a null array without error, while
            // a value of any other runtime type makes the cast throw InvalidCastException instead
            // of returning.
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.SvcRoleNmUbSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Unlike retrieveSvcRole, the answer is one ApprFwdMngtSchUbSchResultVO rather than an
        /// array, so both the Func's second type argument and the final cast name the single type.
        /// The two must agree, or the cast of ReturnValue fails at run time.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ApprFwdMngtSchUbSchResultVO retrieveApprFwd(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ApprFwdMngtSchUbSchCondiVO ApprFwdMngtSchUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveApprFwd(ApprFwdMngtSchUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            ApprFwdMngtSchUbSchCondiVO};
            // The Func's input type is the condition type and its output the single result type,
            // the same pair as base.retrieveApprFwd, so the lambda compiles only against that one
            // base overload.
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ApprFwdMngtSchUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ApprFwdMngtSchUbSchResultVO>((condi) => base.retrieveApprFwd(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ApprFwdMngtSchUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Takes the same type that retrieveApprFwd returns, so an object fetched there can be sent
        /// back here. The lambda's parameter is still called condi although it carries that result
        /// object; the name changes nothing.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.DefaultVO updateApprFwd(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ApprFwdMngtSchUbSchResultVO ApprFwdMngtSchUbSchResultVO) {
            if (this.WaitMessageBox == null) {
                return base.updateApprFwd(ApprFwdMngtSchUbSchResultVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            ApprFwdMngtSchUbSchResultVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ApprFwdMngtSchUbSchResultVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.DefaultVO>((condi) => base.updateApprFwd(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.DefaultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Array result. On the box path a null ReturnValue becomes a null array rather than an
        /// empty one, so a caller that loops over the answer must allow for null from this path.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupOapprIpUbSchResultVO[] retrieveUserEnvSetupOapprIp(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupOapprIpUbSchCondiVO UserEnvSetupOapprIpUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserEnvSetupOapprIp(UserEnvSetupOapprIpUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserEnvSetupOapprIpUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupOapprIpUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupOapprIpUbSchResultVO[]>((condi) => base.retrieveUserEnvSetupOapprIp(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupOapprIpUbSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// The object placed in Arguments is the caller's own reference, not a copy made here, and
        /// the lambda passes whatever the box hands it to base.retrieveUserRegiAsk.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiAskUbSchResultVO retrieveUserRegiAsk(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiAskUbSchCondiVO UserRegiAskUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserRegiAsk(UserRegiAskUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserRegiAskUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiAskUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiAskUbSchResultVO>((condi) => base.retrieveUserRegiAsk(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiAskUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Same shape, with UserRegiUbSchCondiVO in and one UserRegiUbSchResultVO out. A null
        /// condition is not rejected: it is stored in Arguments as a null element, and the direct
        /// path passes it to the base operation as is.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiUbSchResultVO retrieveUser(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiUbSchCondiVO UserRegiUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUser(UserRegiUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserRegiUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiUbSchResultVO>((condi) => base.retrieveUser(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Returns an array of UserEnvSetupAllinMngrSchUbSchResultVO. The Func's type arguments
        /// have to name the exact parameter and return types of base.retrieveUserEnvSetupAllinMngr
        /// for the lambda to compile, which is how each wrapper ties the delegate to one base
        /// operation.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAllinMngrSchUbSchResultVO[] retrieveUserEnvSetupAllinMngr(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAllinMngrSchUbSchCondiVO UserEnvSetupAllinMngrSchUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserEnvSetupAllinMngr(UserEnvSetupAllinMngrSchUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserEnvSetupAllinMngrSchUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAllinMngrSchUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAllinMngrSchUbSchResultVO[]>((condi) => base.retrieveUserEnvSetupAllinMngr(condi));
            this.WaitMessageBox.ShowByModal();
            // The cast neither copies nor reorders the array; the caller receives the same array
            // object ReturnValue holds, in its existing element order.
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAllinMngrSchUbSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Its result elements are the type that applyMgrAuthRegi takes, so one element of this
        /// answer can be passed there on its own rather than the whole array.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbMgrAuthRegiUbSchResultVO[] retrieveMgrAuthRegi(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveMgrAuthRegi(UserAuthAskUbMgrAuthRegiUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAuthAskUbMgrAuthRegiUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbMgrAuthRegiUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbMgrAuthRegiUbSchResultVO[]>((condi) => base.retrieveMgrAuthRegi(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbMgrAuthRegiUbSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// The first of several wrappers taking UserAskVO and returning AskProcResultVO. Those
        /// methods differ only in the base operation named in the direct call and in the lambda, so
        /// both names must be changed together when one is edited, or the two paths would reach
        /// different operations.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO applyUserRegi(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO UserAskVO) {
            if (this.WaitMessageBox == null) {
                return base.applyUserRegi(UserAskVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAskVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.applyUserRegi(condi));
            // ReturnValue is cast to AskProcResultVO, the result type shared by all the UserAskVO
            // wrappers, so the cast alone cannot tell which operation produced the object.
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Same types as applyUserRegi; only base.saveUserAuthRegi in the two calls sets it apart,
        /// and its Arguments and Func types are identical to that method's.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO saveUserAuthRegi(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO UserAskVO) {
            if (this.WaitMessageBox == null) {
                return base.saveUserAuthRegi(UserAskVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAskVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.saveUserAuthRegi(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Single UserAuthRegiUbSchResultVO result. If ReturnValue is null after ShowByModal, this
        /// method returns null without any error of its own.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthRegiUbSchResultVO retrieveUserAuthRegi(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthRegiUbSchCondiVO UserAuthRegiUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserAuthRegi(UserAuthRegiUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAuthRegiUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthRegiUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthRegiUbSchResultVO>((condi) => base.retrieveUserAuthRegi(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthRegiUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Takes one UserAuthAskUbMgrAuthRegiUbSchResultVO, the element type of
        /// retrieveMgrAuthRegi's array, not the array itself. It goes into Arguments as the single
        /// element the Func expects.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO applyMgrAuthRegi(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbMgrAuthRegiUbSchResultVO UserAuthAskUbMgrAuthRegiUbSchResultVO) {
            if (this.WaitMessageBox == null) {
                return base.applyMgrAuthRegi(UserAuthAskUbMgrAuthRegiUbSchResultVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAuthAskUbMgrAuthRegiUbSchResultVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbMgrAuthRegiUbSchResultVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.applyMgrAuthRegi(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// UserAskVO in and AskProcResultVO out, like applyUserRegi. The box path sets no flag or
        /// field of its own, so the two paths differ only in how the base call is reached.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO applyUserTmn(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO UserAskVO) {
            if (this.WaitMessageBox == null) {
                return base.applyUserTmn(UserAskVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAskVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.applyUserTmn(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// retrieveUserTmn returns one UserTmnUbSchResultVO, while retrieveUserTmnAsk below returns
        /// an array of a different type; the cast at the end of each method follows that method's
        /// own Func.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnUbSchResultVO retrieveUserTmn(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnUbSchCondiVO UserTmnUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserTmn(UserTmnUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserTmnUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnUbSchResultVO>((condi) => base.retrieveUserTmn(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Shares its condition and result types with retrieveUserTmnAskByForCorp further down; the
        /// wrappers differ only in the base operation their direct call and lambda name.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchResultVO[] retrieveUserTmnAsk(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchCondiVO UserTmnAskUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserTmnAsk(UserTmnAskUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserTmnAskUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchResultVO[]>((condi) => base.retrieveUserTmnAsk(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Another UserAskVO wrapper. Because the box is shared, a second call started before this
        /// one's ShowByModal returned would replace the Subroutine and Arguments this call had set.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO altUser(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO UserAskVO) {
            if (this.WaitMessageBox == null) {
                return base.altUser(UserAskVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAskVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.altUser(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Takes a UserAskVOList rather than a UserAskVO; the whole list object is one element of
        /// Arguments, matching the Func's single UserAskVOList parameter.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO applyUserTmnAsk(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVOList UserAskVOList) {
            if (this.WaitMessageBox == null) {
                return base.applyUserTmnAsk(UserAskVOList);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAskVOList};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVOList, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.applyUserTmnAsk(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Condition type UserRegiSsnoUbSchCondiVO with one UserRegiSsnoUbSchResultVO back; the
        /// direct path returns base.retrieveExistUserCust's answer without touching it.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiSsnoUbSchResultVO retrieveExistUserCust(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiSsnoUbSchCondiVO UserRegiSsnoUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveExistUserCust(UserRegiSsnoUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserRegiSsnoUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiSsnoUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiSsnoUbSchResultVO>((condi) => base.retrieveExistUserCust(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiSsnoUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Returns ExtUserSvcRoleGoodsUbSchResultVO[]. As in every array-returning wrapper here,
        /// the cast checks the array's runtime type, so an array created with a base element type
        /// would throw even if each element fit.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ExtUserSvcRoleGoodsUbSchResultVO[] retrieveExtUserSvcRoleGoods(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ExtUserSvcRoleGoodsUbSchCondiVO ExtUserSvcRoleGoodsUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveExtUserSvcRoleGoods(ExtUserSvcRoleGoodsUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            ExtUserSvcRoleGoodsUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ExtUserSvcRoleGoodsUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ExtUserSvcRoleGoodsUbSchResultVO[]>((condi) => base.retrieveExtUserSvcRoleGoods(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ExtUserSvcRoleGoodsUbSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Returns UserListsSchResultVO[]. retrieveUserListJALDETRO and retrieveUserMgtLists
        /// further down use their own condition and result types, so each cast must name its own
        /// method's array type.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListsSchResultVO[] retrieveUserList(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListsSchCondiVO UserListsSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserList(UserListsSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserListsSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListsSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListsSchResultVO[]>((condi) => base.retrieveUserList(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListsSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// UserAskVO in and AskProcResultVO out; the lambda must name base.assignMgr, matching the
        /// direct call above it.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO assignMgr(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO UserAskVO) {
            if (this.WaitMessageBox == null) {
                return base.assignMgr(UserAskVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAskVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.assignMgr(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// applyUserRegiAsk and applyUserRegi take and return the same types; only the operation
        /// named in each method's two base calls tells them apart.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO applyUserRegiAsk(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO UserAskVO) {
            if (this.WaitMessageBox == null) {
                return base.applyUserRegiAsk(UserAskVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAskVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.applyUserRegiAsk(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Returns one UserMsgUbSchResultVO, the type askUserMsg takes, so a message fetched here
        /// can be passed on there.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserMsgUbSchResultVO retrieveUserMsg(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserMsgUbSchCondiVO UserMsgUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserMsg(UserMsgUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserMsgUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserMsgUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserMsgUbSchResultVO>((condi) => base.retrieveUserMsg(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserMsgUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Takes a UserMsgUbSchResultVO, the answer type of retrieveUserMsg, as its one argument.
        /// The Func's first type argument is therefore that result type, not a condition type.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO askUserMsg(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserMsgUbSchResultVO UserMsgUbSchResultVO) {
            if (this.WaitMessageBox == null) {
                return base.askUserMsg(UserMsgUbSchResultVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserMsgUbSchResultVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserMsgUbSchResultVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.askUserMsg(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Same UserAskVO and AskProcResultVO pair as altUser above; the two reach different base
        /// operations, and nothing else in their bodies differs.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO altUserAsk(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO UserAskVO) {
            if (this.WaitMessageBox == null) {
                return base.altUserAsk(UserAskVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAskVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.altUserAsk(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// retrieveUserDetails and retrieveUserAcop take the same UserDetailInqUbSchCondiVO, but
        /// this one returns UserDetailInqUbSchResultVO, so its Func and cast name that type.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserDetailInqUbSchResultVO retrieveUserDetails(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserDetailInqUbSchCondiVO UserDetailInqUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserDetails(UserDetailInqUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserDetailInqUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserDetailInqUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserDetailInqUbSchResultVO>((condi) => base.retrieveUserDetails(condi));
            // On this path, the subroutine is the only place the base operation is called, so if
            // the box never invokes Subroutine, ReturnValue holds no answer from this call.
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserDetailInqUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Takes UserDetailInqMemSecesUbModCondiVO and returns AskProcResultVO. On the box path,
        /// the caller sees only the cast ReturnValue, with no separate success flag from this
        /// class.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO secesMember(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserDetailInqMemSecesUbModCondiVO UserDetailInqMemSecesUbModCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.secesMember(UserDetailInqMemSecesUbModCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserDetailInqMemSecesUbModCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserDetailInqMemSecesUbModCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.secesMember(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// issueCertificate and issueCertificateAsk below share UserAskVO and AskProcResultVO; both
        /// calls inside each method have to name that method's own base operation.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO issueCertificate(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO UserAskVO) {
            if (this.WaitMessageBox == null) {
                return base.issueCertificate(UserAskVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAskVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.issueCertificate(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Same shape as issueCertificate, reaching base.issueCertificateAsk on both paths.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO issueCertificateAsk(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO UserAskVO) {
            if (this.WaitMessageBox == null) {
                return base.issueCertificateAsk(UserAskVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAskVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.issueCertificateAsk(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Takes CertificateDelUbCondiVO. Like the other AskProcResultVO wrappers, a null
        /// ReturnValue after ShowByModal comes back to the caller as null.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO deleteCertificate(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.CertificateDelUbCondiVO CertificateDelUbCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.deleteCertificate(CertificateDelUbCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            CertificateDelUbCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.CertificateDelUbCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.deleteCertificate(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// The parameter is named like a result VO, but its type is the condition VO, and the Func
        /// below is typed to that condition type.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserCertiAskUbSchResultVO retrieveCertificate(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserCertiAskUbSchCondiVO UserCertiAskUbSchResultVO) {
            // A null box sends the condition straight to base.retrieveCertificate, and that answer
            // is returned unchanged.
            if (this.WaitMessageBox == null) {
                return base.retrieveCertificate(UserCertiAskUbSchResultVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserCertiAskUbSchResultVO};
            // The Func's input type must match what was placed in Arguments just above. A
            // mismatch would show up only when the box runs, not at compile time.
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserCertiAskUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserCertiAskUbSchResultVO>((condi) => base.retrieveCertificate(condi));
            // ShowByModal returns before ReturnValue is read; the cast then names
            // UserCertiAskUbSchResultVO, the same type as the Func's second type argument.
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserCertiAskUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Returns UserMgtListsSchResultVO[] for a UserMgtListsSchCondiVO. No paging, sorting or
        /// filtering happens here; the array is returned as the base or the box produced it.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserMgtListsSchResultVO[] retrieveUserMgtLists(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserMgtListsSchCondiVO UserMgtListsSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserMgtLists(UserMgtListsSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserMgtListsSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserMgtListsSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserMgtListsSchResultVO[]>((condi) => base.retrieveUserMgtLists(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserMgtListsSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// The condition and result types carry JALDETRO in their names and are distinct types from
        /// those of retrieveUserList, so this wrapper cannot reuse that method's Func or cast.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListsJALDETROSchResultVO[] retrieveUserListJALDETRO(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListsJALDETROSchCondiVO UserListsJALDETROSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserListJALDETRO(UserListsJALDETROSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserListsJALDETROSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListsJALDETROSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListsJALDETROSchResultVO[]>((condi) => base.retrieveUserListJALDETRO(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListsJALDETROSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Returns UserCertiListsSchResultVO[], whereas retrieveCertificate and mgrCertificate
        /// return single objects, so only this certificate wrapper casts to an array.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserCertiListsSchResultVO[] retrieveCertiList(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserCertiListsSchCondiVO UserCertiListsSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveCertiList(UserCertiListsSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserCertiListsSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserCertiListsSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserCertiListsSchResultVO[]>((condi) => base.retrieveCertiList(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserCertiListsSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// retrieveUserListCurrent and retrieveUserListJson take the same
        /// UserListCurrentUbSchCondiVO; this one's result elements are
        /// UserListCurrentUbSchResultVO, the other's are the JVO type.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListCurrentUbSchResultVO[] retrieveUserListCurrent(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListCurrentUbSchCondiVO UserListCurrentUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserListCurrent(UserListCurrentUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserListCurrentUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListCurrentUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListCurrentUbSchResultVO[]>((condi) => base.retrieveUserListCurrent(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListCurrentUbSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Statistics query with its own condition and result types. The ByCorp variant below uses
        /// different types again, so each Func is specific to one method.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListStatisticsUbSchResultVO[] retrieveUserListStatistics(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListStatisticsUbSchCondiVO UserListStatisticsUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserListStatistics(UserListStatisticsUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserListStatisticsUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListStatisticsUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListStatisticsUbSchResultVO[]>((condi) => base.retrieveUserListStatistics(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListStatisticsUbSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Returns UserListStatisticsByCorpUbSchResultVO[]; the direct path returns
        /// base.retrieveUserListStatisticsByCorp's array as is.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListStatisticsByCorpUbSchResultVO[] retrieveUserListStatisticsByCorp(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListStatisticsByCorpUbSchCondiVO UserListStatisticsByCorpUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserListStatisticsByCorp(UserListStatisticsByCorpUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserListStatisticsByCorpUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListStatisticsByCorpUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListStatisticsByCorpUbSchResultVO[]>((condi) => base.retrieveUserListStatisticsByCorp(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListStatisticsByCorpUbSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// A CertiIssueUbSchCondiVO goes in and one CertiIssueUbSchResultVO comes out, like the
        /// single-object retrieve wrappers, so its cast names that non-array type.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.CertiIssueUbSchResultVO mgrCertificate(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.CertiIssueUbSchCondiVO CertiIssueUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.mgrCertificate(CertiIssueUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            CertiIssueUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.CertiIssueUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.CertiIssueUbSchResultVO>((condi) => base.mgrCertificate(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.CertiIssueUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// As in retrieveCertificate, the parameter name says result while the type is
        /// UserAskExistYnUbSchCondiVO. The Func and the base call go by the type.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskExistYnUbSchResultVO retrieveExistProcUserAskYn(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskExistYnUbSchCondiVO UserAskExistYnUbSchResultVO) {
            // With no box, the condition goes to base.retrieveExistProcUserAskYn and its answer is
            // returned; the same base operation runs behind the box below.
            if (this.WaitMessageBox == null) {
                return base.retrieveExistProcUserAskYn(UserAskExistYnUbSchResultVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAskExistYnUbSchResultVO};
            // The Func returns UserAskExistYnUbSchResultVO, the same result type
            // retrieveExistCertiAsk uses further down, though the two take different condition
            // types.
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskExistYnUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskExistYnUbSchResultVO>((condi) => base.retrieveExistProcUserAskYn(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskExistYnUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Takes AllinMngrYnModCondiVO and returns AskProcResultVO. retrieveAllinMngrCnt and
        /// retrieveUserEnvSetupAllinMngr use other condition types, so none of their Funcs fits
        /// this one.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO updateAllinMngrYn(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AllinMngrYnModCondiVO AllinMngrYnModCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.updateAllinMngrYn(AllinMngrYnModCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            AllinMngrYnModCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AllinMngrYnModCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.updateAllinMngrYn(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Shares both its condition and result types with the method that follows; the two bodies
        /// differ only in the base operation they reach.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAprvBizAddAssiUbSchResultVO[] retrieveUserEnvSetupAprvBizAddAssiObj(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAprvBizAddAssiUbSchCondiVO UserEnvSetupAprvBizAddAssiUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserEnvSetupAprvBizAddAssiObj(UserEnvSetupAprvBizAddAssiUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserEnvSetupAprvBizAddAssiUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAprvBizAddAssiUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAprvBizAddAssiUbSchResultVO[]>((condi) => base.retrieveUserEnvSetupAprvBizAddAssiObj(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAprvBizAddAssiUbSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// The Func below has to name retrieveUserEnvSetupAprvBizAddAssi, not the Obj variant
        /// above, or the wrong server operation would run behind the box.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAprvBizAddAssiUbSchResultVO[] retrieveUserEnvSetupAprvBizAddAssi(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAprvBizAddAssiUbSchCondiVO UserEnvSetupAprvBizAddAssiUbSchCondiVO) {
            // With no box, base.retrieveUserEnvSetupAprvBizAddAssi answers directly; this is the
            // same operation the lambda below calls.
            if (this.WaitMessageBox == null) {
                return base.retrieveUserEnvSetupAprvBizAddAssi(UserEnvSetupAprvBizAddAssiUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserEnvSetupAprvBizAddAssiUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAprvBizAddAssiUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAprvBizAddAssiUbSchResultVO[]>((condi) => base.retrieveUserEnvSetupAprvBizAddAssi(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAprvBizAddAssiUbSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Takes a whole UserEnvSetupAprvBizAddAssiUbSchResultVO array, the type both retrieve
        /// methods above return, and returns a DefaultVO like updateApprFwd.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.DefaultVO saveUserEnvSetupAprvBizAddAssi(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAprvBizAddAssiUbSchResultVO[] UserEnvSetupAprvBizAddAssiUbSchResultVO) {
            if (this.WaitMessageBox == null) {
                return base.saveUserEnvSetupAprvBizAddAssi(UserEnvSetupAprvBizAddAssiUbSchResultVO);
            }
            // The array is wrapped as one element. For an input of 10 items, Arguments.Length is 1
            // and Arguments[0] is the 10-item array, which is what the Func's single array
            // parameter expects.
            this.WaitMessageBox.Arguments = new object[] {
            UserEnvSetupAprvBizAddAssiUbSchResultVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAprvBizAddAssiUbSchResultVO[], JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.DefaultVO>((condi) => base.saveUserEnvSetupAprvBizAddAssi(condi));
            this.WaitMessageBox.ShowByModal();
            // DefaultVO is the same result type updateApprFwd returns; a null ReturnValue comes
            // back as null.
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.DefaultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// One AllinMngrCntSchUbSchResultVO comes back, not an array, so the final cast names the
        /// single type.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AllinMngrCntSchUbSchResultVO retrieveAllinMngrCnt(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AllinMngrCntSchUbSchCondiVO AllinMngrCntSchUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveAllinMngrCnt(AllinMngrCntSchUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            AllinMngrCntSchUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AllinMngrCntSchUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AllinMngrCntSchUbSchResultVO>((condi) => base.retrieveAllinMngrCnt(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AllinMngrCntSchUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Takes CorpValidCheckCondiVO; checkUserRegiAsk further down returns the same
        /// AskProcResultVO from a different condition type.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO checkUserRegiValid(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.CorpValidCheckCondiVO CorpValidCheckCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.checkUserRegiValid(CorpValidCheckCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            CorpValidCheckCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.CorpValidCheckCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.checkUserRegiValid(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Its condition is UserCertiAskExistYnUbSchCondiVO, yet its result type is
        /// UserAskExistYnUbSchResultVO, the same one retrieveExistProcUserAskYn returns; the Func
        /// pairs exactly these two types.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskExistYnUbSchResultVO retrieveExistCertiAsk(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserCertiAskExistYnUbSchCondiVO UserCertiAskExistYnUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveExistCertiAsk(UserCertiAskExistYnUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserCertiAskExistYnUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserCertiAskExistYnUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskExistYnUbSchResultVO>((condi) => base.retrieveExistCertiAsk(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAskExistYnUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Returns MgrListByCorpSchUbSchResultVO[]. Like the other array wrappers, both an empty
        /// array and a null array pass through the cast unchanged.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.MgrListByCorpSchUbSchResultVO[] retrieveMgrListByCorp(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.MgrListByCorpSchUbSchCondiVO MgrListByCorpSchUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveMgrListByCorp(MgrListByCorpSchUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            MgrListByCorpSchUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.MgrListByCorpSchUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.MgrListByCorpSchUbSchResultVO[]>((condi) => base.retrieveMgrListByCorp(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.MgrListByCorpSchUbSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Takes AutoInformMsgUbSendCondiVO and returns AskProcResultVO. This class makes one
        /// base.sendUMS call on the direct path and hands exactly one delegate to the box on the
        /// other.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO sendUMS(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AutoInformMsgUbSendCondiVO AutoInformMsgUbSendCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.sendUMS(AutoInformMsgUbSendCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            AutoInformMsgUbSendCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AutoInformMsgUbSendCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.sendUMS(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// The only wrapper with a ref parameter and no return value. The service answer comes back
        /// through ForeignCorpValidYnVO, so the box path uses an Action and never reads
        /// ReturnValue.
        /// </summary>
        public void retrieveValidForeignYn(ref JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ForeignCorpValidYnVO ForeignCorpValidYnVO) {
            if (this.WaitMessageBox == null) {
                // The caller's variable is passed on by ref, so the base call can replace it in
                // place; the return that follows keeps the box path from running too.
                base.retrieveValidForeignYn(ref ForeignCorpValidYnVO);
                return;
            }
            // This holds the by-ref result coming out of the lambda. It starts as null and stays
            // null unless the subroutine reaches its copy into refParam.
            JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ForeignCorpValidYnVO refParam = null;
            // A lambda cannot capture a ref parameter, so the incoming value reaches the
            // subroutine through Arguments, and the result comes back through the captured local
            // refParam.
            this.WaitMessageBox.Arguments = new object[] {
            ForeignCorpValidYnVO};
            this.WaitMessageBox.Subroutine = new Action<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ForeignCorpValidYnVO>((condi) => {
                // need to marshal ref parameter by hand.
                base.retrieveValidForeignYn(ref condi);
                // After the by-ref base call, condi holds whatever the base left there; copying it
                // into the captured local is the only route by which it leaves the lambda.
                refParam = condi;
            });
            // The caller's variable is overwritten with refParam unconditionally, so if the
            // subroutine never runs, or throws before that copy, the caller gets null back instead
            // of the object it passed in.
            this.WaitMessageBox.ShowByModal();
            // Assigning the ref parameter writes straight into the caller's variable, which is how
            // this void method hands back its answer on the box path.
            ForeignCorpValidYnVO = refParam;
        }
        /// <summary>
        /// Takes UserRegiAskUbCheckCondiVO and returns AskProcResultVO; it reaches
        /// base.checkUserRegiAsk, not checkUserRegiValid, on both paths.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO checkUserRegiAsk(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiAskUbCheckCondiVO UserRegiAskUbCheckCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.checkUserRegiAsk(UserRegiAskUbCheckCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserRegiAskUbCheckCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiAskUbCheckCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO>((condi) => base.checkUserRegiAsk(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// This takes the same condition type as retrieveMgrAuthRegi but returns
        /// UserAuthAskDetailVO[], so the cast of ReturnValue must name that element type.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskDetailVO[] retrieveMgrAuthRegiNew(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO) {
            // With no box, base.retrieveMgrAuthRegiNew answers directly; the lambda below reaches
            // the same operation.
            if (this.WaitMessageBox == null) {
                return base.retrieveMgrAuthRegiNew(UserAuthAskUbMgrAuthRegiUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserAuthAskUbMgrAuthRegiUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbMgrAuthRegiUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskDetailVO[]>((condi) => base.retrieveMgrAuthRegiNew(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskDetailVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Same condition and result types as retrieveUserTmnAsk. The Func and cast here match that
        /// method's exactly, and only base.retrieveUserTmnAskByForCorp sets this one apart.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchResultVO[] retrieveUserTmnAskByForCorp(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchCondiVO UserTmnAskUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserTmnAskByForCorp(UserTmnAskUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserTmnAskUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchResultVO[]>((condi) => base.retrieveUserTmnAskByForCorp(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchResultVO[]) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Takes UserDetailInqUbSchCondiVO like retrieveUserDetails, but returns
        /// UserAcopDetailUbSchResultVO, so its Func and cast name that type instead.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAcopDetailUbSchResultVO retrieveUserAcop(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserDetailInqUbSchCondiVO UserDetailInqUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserAcop(UserDetailInqUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserDetailInqUbSchCondiVO};
            // The Func's result type differs from the one in retrieveUserDetails although its
            // input type is the same, so copying that method's Func here would not compile against
            // base.retrieveUserAcop.
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserDetailInqUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAcopDetailUbSchResultVO>((condi) => base.retrieveUserAcop(condi));
            this.WaitMessageBox.ShowByModal();
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAcopDetailUbSchResultVO) (this.WaitMessageBox.ReturnValue);
        }
        /// <summary>
        /// Shares UserListCurrentUbSchCondiVO with retrieveUserListCurrent; the answer elements are
        /// UserListCurrentUbSchResultJVO, and the Func's second type argument names that array
        /// type.
        /// </summary>
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListCurrentUbSchResultJVO[] retrieveUserListJson(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListCurrentUbSchCondiVO UserListCurrentUbSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveUserListJson(UserListCurrentUbSchCondiVO);
            }
            this.WaitMessageBox.Arguments = new object[] {
            UserListCurrentUbSchCondiVO};
            this.WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListCurrentUbSchCondiVO, JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListCurrentUbSchResultJVO[]>((condi) => base.retrieveUserListJson(condi));
            this.WaitMessageBox.ShowByModal();
            // The cast target must match the Func's result type above exactly. Array casts
            // between unrelated element types throw InvalidCastException.
            return (JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserListCurrentUbSchResultJVO[]) (this.WaitMessageBox.ReturnValue);
        }
    }

}
