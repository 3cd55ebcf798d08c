/*
 * Wraps the generated login-management web service client so that each of its service operations
 * can run behind a modal wait box. Every wrapper method first checks the WaitMessageBox property.
 * When it is null, the method calls the inherited proxy operation directly. Otherwise it loads the
 * argument into the box's Arguments array, stores a delegate that calls the inherited operation as
 * Subroutine, and calls ShowByModal; for operations with a result, it then casts the box's
 * ReturnValue back to the result type. The box is the only state the methods share, and each call
 * on the box path overwrites the Arguments and Subroutine the previous call left there.
 */
using System;
using System.Windows;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.DataModel;
using System.ServiceModel;
using JALDETRO.UIFramework.Communication.COMN.LoginMngWS;

namespace JALDETRO.UIFramework.Communication
{
	public class COMNLoginMngWSPortTypeClient_Extended : JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortTypeClient, IWaitMessageBoxSupportProxy
	{
        /// <summary>
        /// Null until a caller assigns one, and null selects the direct-call path in every wrapper
        /// below.
        /// </summary>
        private IWaitMessageBox _WaitMessageBox;

        /// <summary>
        /// Part of IWaitMessageBoxSupportProxy; setting it back to null between calls sends the
        /// next call down the direct path again.
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get { return _WaitMessageBox; }
            set { _WaitMessageBox = value; }
        }

        /// <summary>
        /// Each constructor passes its arguments unchanged to the base constructor with the same
        /// parameters and sets nothing else, so WaitMessageBox starts null on every new client.
        /// </summary>
        public COMNLoginMngWSPortTypeClient_Extended()
        {
        }

        public COMNLoginMngWSPortTypeClient_Extended(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public COMNLoginMngWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNLoginMngWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNLoginMngWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

		/// <summary>
		/// These methods declare no override, so they hide the inherited operations: a call made
		/// through a reference typed as the base client goes straight to the service and never
		/// shows the box.
		/// </summary>
		public void logout(DefaultVO DefaultVO)
		{
            if (WaitMessageBox == null)
            {
                // Direct path: runs on the calling thread, and any exception from the service call
                // reaches the caller unchanged.
                base.logout(DefaultVO);
            }
            else
            {
                // Arguments carries the single value that the one-parameter Subroutine delegate
                // below expects, so its length and element type match that delegate's signature.
                WaitMessageBox.Arguments = new object[] { DefaultVO };
                WaitMessageBox.Subroutine = new Action<JALDETRO.UIFramework.Communication.COMN.LoginMngWS.DefaultVO>((condi) =>
                {
                    // The base qualifier is required here, because an unqualified call would bind
                    // to this wrapper and start another wait box instead of reaching the service.
                    base.logout(condi);
                });
                // logout has no result, so nothing is read back from the box after ShowByModal
                // returns.
                WaitMessageBox.ShowByModal();
            }
		}

		/// <summary>
		/// Same pattern with a result: the value comes back through the box, not directly from the
		/// delegate call.
		/// </summary>
		public LoginVO login(LoginVO LoginVO)
		{
            if (WaitMessageBox == null)
            {
                return base.login(LoginVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { LoginVO };
                // A Func is used here, unlike the Action in logout, because the delegate must
                // produce the result; login takes a LoginVO and returns a LoginVO.
                WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.LoginMngWS.LoginVO, JALDETRO.UIFramework.Communication.COMN.LoginMngWS.LoginVO>((condi) =>
                {
                    return base.login(condi);
                });
                WaitMessageBox.ShowByModal();

                // ReturnValue is read only after ShowByModal returns, and the explicit cast throws
                // InvalidCastException if the box holds a value of another type.
                return (JALDETRO.UIFramework.Communication.COMN.LoginMngWS.LoginVO)WaitMessageBox.ReturnValue;
            }
		}

		/// <summary>
		/// Returns an array of JALDETROLoginVO for a single JALDETROLoginVO request, so the
		/// delegate type and the final cast both use the array type that the base call returns.
		/// </summary>
		public JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO[] loginJALDETROCerti(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO JALDETROLoginVO)
		{
            if (WaitMessageBox == null)
            {
                return base.loginJALDETROCerti(JALDETROLoginVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { JALDETROLoginVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO, JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO[]>((condi) =>
                {
                    return base.loginJALDETROCerti(condi);
                });
                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO[])WaitMessageBox.ReturnValue;
            }
		}

		/// <summary>
		/// The request and response are different VO types, so the Func has distinct input and
		/// output types and ReturnValue is cast to JALDETROLoginValidCheckResVO.
		/// </summary>
		public JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginValidCheckResVO loginIdCheck(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginValidCheckReqVO JALDETROLoginValidCheckReqVO)
		{
            if (WaitMessageBox == null)
            {
                return base.loginIdCheck(JALDETROLoginValidCheckReqVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { JALDETROLoginValidCheckReqVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginValidCheckReqVO, JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginValidCheckResVO>((condi) =>
                {
                    return base.loginIdCheck(condi);
                });
                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginValidCheckResVO)WaitMessageBox.ReturnValue;
            }
		}

		/// <summary>
		/// Identical in shape to loginJALDETROCerti; only the inherited operation that the delegate
		/// calls differs.
		/// </summary>
		public JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO[] loginGenCerti(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO JALDETROLoginVO)
		{
            if (WaitMessageBox == null)
            {
                return base.loginGenCerti(JALDETROLoginVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { JALDETROLoginVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO, JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO[]>((condi) =>
                {
                    return base.loginGenCerti(condi);
                });
                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO[])WaitMessageBox.ReturnValue;
            }
		}

		/// <summary>
		/// Same request and array result types as loginGenCerti; only the target operation changes.
		/// </summary>
		public JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO[] loginIdPwd(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO JALDETROLoginVO)
		{
            if (WaitMessageBox == null)
            {
                return base.loginIdPwd(JALDETROLoginVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { JALDETROLoginVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO, JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO[]>((condi) =>
                {
                    return base.loginIdPwd(condi);
                });
                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO[])WaitMessageBox.ReturnValue;
            }
		}

		/// <summary>
		/// The argument object passed in is the same one placed in Arguments; no copy is made here.
		/// </summary>
		public JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO[] loginWeb(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO JALDETROLoginVO)
		{
            if (WaitMessageBox == null)
            {
                return base.loginWeb(JALDETROLoginVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { JALDETROLoginVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO, JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO[]>((condi) =>
                {
                    return base.loginWeb(condi);
                });
                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO[])WaitMessageBox.ReturnValue;
            }
		}

		/// <summary>
		/// Unlike the three methods above, this returns a single JALDETROLoginVO, so the Func
		/// result type and the final cast both use the non-array type.
		/// </summary>
		public JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO loginProc(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO JALDETROLoginVO)
		{
            if (WaitMessageBox == null)
            {
                return base.loginProc(JALDETROLoginVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { JALDETROLoginVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO, JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO>((condi) =>
                {
                    return base.loginProc(condi);
                });
                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginVO)WaitMessageBox.ReturnValue;
            }
		}

		/// <summary>
		/// The LoginVO-based operations from here on return LoginVO arrays, so the Func and the
		/// cast both use LoginVO[].
		/// </summary>
		public LoginVO[] loginWithJALDETROCerti(LoginVO LoginVO)
		{
            if (WaitMessageBox == null)
            {
                return base.loginWithJALDETROCerti(LoginVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { LoginVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.LoginMngWS.LoginVO, JALDETRO.UIFramework.Communication.COMN.LoginMngWS.LoginVO[]>((condi) =>
                {
                    return base.loginWithJALDETROCerti(condi);
                });
                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.LoginMngWS.LoginVO[])WaitMessageBox.ReturnValue;
            }
		}

		/// <summary>
		/// Same shape as loginWithJALDETROCerti; only the inherited operation called differs.
		/// </summary>
		public LoginVO[] loginWithIndiCerti(LoginVO LoginVO)
		{
            if (WaitMessageBox == null)
            {
                return base.loginWithIndiCerti(LoginVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { LoginVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.LoginMngWS.LoginVO, JALDETRO.UIFramework.Communication.COMN.LoginMngWS.LoginVO[]>((condi) =>
                {
                    return base.loginWithIndiCerti(condi);
                });
                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.LoginMngWS.LoginVO[])WaitMessageBox.ReturnValue;
            }
		}

		/// <summary>
		/// A null LoginVO is placed into Arguments as-is, because this wrapper does no check of its
		/// own.
		/// </summary>
		public LoginVO[] loginWithGenID(LoginVO LoginVO)
		{
            if (WaitMessageBox == null)
            {
                return base.loginWithGenID(LoginVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { LoginVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.LoginMngWS.LoginVO, JALDETRO.UIFramework.Communication.COMN.LoginMngWS.LoginVO[]>((condi) =>
                {
                    return base.loginWithGenID(condi);
                });
                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.LoginMngWS.LoginVO[])WaitMessageBox.ReturnValue;
            }
		}

		/// <summary>
		/// Shares its request and response types with loginIdCheck, so its delegate and cast match
		/// that method apart from the operation called.
		/// </summary>
		public JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginValidCheckResVO loginCertiCheck(JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginValidCheckReqVO JALDETROLoginValidCheckReqVO)
		{
            if (WaitMessageBox == null)
            {
                return base.loginCertiCheck(JALDETROLoginValidCheckReqVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { JALDETROLoginValidCheckReqVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginValidCheckReqVO, JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginValidCheckResVO>((condi) =>
                {
                    return base.loginCertiCheck(condi);
                });
                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.LoginMngWS.JALDETROLoginValidCheckResVO)WaitMessageBox.ReturnValue;
            }
		}
    }
}
