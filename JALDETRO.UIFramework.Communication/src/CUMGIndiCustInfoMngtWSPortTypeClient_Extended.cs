/*
 * Routes calls to a web service client through an optional wait message box. Each operation hides
 * the base method with new and first tests WaitMessageBox. With no box, it calls the base method
 * directly. With a box, it fills the box in a fixed order: Arguments gets the single argument,
 * Subroutine gets a delegate that calls the base method, then ShowByModal runs, and only
 * afterwards is the result read back. Value-returning operations take the result from ReturnValue.
 * Ref operations take it from a local that the delegate captured. The box is the shared state, and
 * each call overwrites its Arguments and Subroutine.
 */
using System;
using System.ServiceModel;
using JALDETRO.UIFramework.Infrastructure;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// The operations use new rather than override, so the wait box only takes part when the
    /// caller's reference is typed as this class. A call made through a reference typed as the base
    /// client goes straight to the base method, with no box.
    /// </summary>
    public class CUMGIndiCustInfoMngtWSPortTypeClient_Extended : CUMG.IndiCustInfoMngtWS.CUMGIndiCustInfoMngtWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        #region IWaitMessageBoxSupportProxy implementation

        /// <summary>
        /// Stays null until assigned through WaitMessageBox. While it is null, every operation
        /// behaves exactly like the plain base client call.
        /// </summary>
        private IWaitMessageBox waitMessageBox;
        /// <summary>
        /// Can be set or cleared between calls. An operation tests it on entry and then reads it
        /// again for Arguments, Subroutine, ShowByModal and ReturnValue, so all those steps assume
        /// the same box is attached for the whole call.
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get { return this.waitMessageBox; }
            set { this.waitMessageBox = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// None of the constructors assigns WaitMessageBox. Each one only forwards its arguments to
        /// the matching base constructor, so a box has to be attached after construction for calls
        /// to go through it.
        /// </summary>
        public CUMGIndiCustInfoMngtWSPortTypeClient_Extended()
        {
        }

        public CUMGIndiCustInfoMngtWSPortTypeClient_Extended(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public CUMGIndiCustInfoMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public CUMGIndiCustInfoMngtWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Takes the binding and address as objects instead of looking an endpoint up by
        /// configuration name.
        /// </summary>
        public CUMGIndiCustInfoMngtWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }
        #endregion

        /// <summary>
        /// A ref operation, where the service's output replaces the caller's variable. A lambda
        /// cannot capture a ref parameter, so the box path moves the result out through the local
        /// refParam and copies it into the ref parameter at the end.
        /// </summary>
        public new void updateMemLoginPwdForUnSafesysUser( ref CUMG.IndiCustInfoMngtWS.IndiCustMemLoginPwdAltMngtVO IndiCustMemLoginPwdAltMngtVO )
        {
            if ( WaitMessageBox == null )
            {
                // Without a box, the base call updates the caller's variable in place and nothing
                // else happens.
                base.updateMemLoginPwdForUnSafesysUser( ref IndiCustMemLoginPwdAltMngtVO );
            }
            else
            {
                // Starts as null. If the subroutine never assigns it, the write-back still writes null
                // back to the caller. That happens when the subroutine does not run, or when the
                // service call throws before the assignment.
                var refParam = default( CUMG.IndiCustInfoMngtWS.IndiCustMemLoginPwdAltMngtVO );

                // A one-element array matching the one-parameter Action below. The box gets the
                // caller's current value here, not a reference to the caller's variable.
                WaitMessageBox.Arguments = new object[] { IndiCustMemLoginPwdAltMngtVO };
                // An Action, not a Func, because the base method returns nothing. The output
                // travels through condi into refParam, and ReturnValue is not used.
                WaitMessageBox.Subroutine = new Action<CUMG.IndiCustInfoMngtWS.IndiCustMemLoginPwdAltMngtVO>( 
                    ( condi ) => {
                        // Calls base, not this. Calling this method instead would enter the
                        // wait-box branch again from inside the box and recurse.
                        base.updateMemLoginPwdForUnSafesysUser( ref condi );
                        // Copies the service's updated value out of the lambda's parameter into
                        // the captured local that the write-back reads.
                        refParam = condi;
                    } );

                // The write-back below runs only after this returns, so the caller sees the
                // service's result only if the subroutine completed before the modal box closed.
                WaitMessageBox.ShowByModal();

                // Assigns through the ref parameter. This is the step that makes the result
                // visible in the caller's variable.
                IndiCustMemLoginPwdAltMngtVO = refParam;
            }
        }

        /// <summary>
        /// A value-returning wrapper. With a box, the result is not returned from the delegate to
        /// this method directly. It is read back from WaitMessageBox.ReturnValue after the modal
        /// box closes.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO retrieveIndiInfo( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                // With no box, exceptions from the service call reach the caller directly.
                return base.retrieveIndiInfo( IndiInfoModfUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchCondiVO };
                // The Func's parameter type matches the single element put in Arguments, and its
                // return type matches the cast applied to ReturnValue below.
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchCondiVO, CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO>(( condi ) => {
                    return base.retrieveIndiInfo(condi);
                });

                WaitMessageBox.ShowByModal();
                // This is a cast from object. A null ReturnValue becomes a null result, and an
                // object of another type throws InvalidCastException.
                return (CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes the same type that retrieveIndiInfo returns, and hands back a DefaultVO.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.DefaultVO saveIndiInfo( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.saveIndiInfo( IndiInfoModfUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO, CUMG.IndiCustInfoMngtWS.DefaultVO>(( condi ) => {
                    return base.saveIndiInfo(condi);
                });

                WaitMessageBox.ShowByModal();
                // A null here cannot be told apart from a null returned by the service itself.
                // Both reach the caller the same way.
                return (CUMG.IndiCustInfoMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Another ref operation. The IndiInfoModfUbSchResultVO passed in is replaced by the
        /// service's output when the call completes.
        /// </summary>
        public new void checkMemLoginPwd( ref CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                base.checkMemLoginPwd( ref IndiInfoModfUbSchResultVO );
            }
            else
            {
                // Stays null unless the subroutine's base call completes. The write-back then hands that
                // null back to the caller.
                var refParam = default( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO );

                // One element, matching the single parameter of the Action below.
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchResultVO };
                WaitMessageBox.Subroutine = new Action<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO>( 
                    ( condi ) => {
                        // The lambda's own copy is what the service updates. The caller's variable
                        // changes only at the write-back after ShowByModal.
                        base.checkMemLoginPwd( ref condi );
                        refParam = condi;
                    } );

                // ReturnValue is not read after this call, so any value the box stores there is
                // ignored.
                WaitMessageBox.ShowByModal();

                // Reassigns only the variable passed by ref. Other references the caller holds to
                // the original object keep pointing at it.
                IndiInfoModfUbSchResultVO = refParam;
            }
        }

        /// <summary>
        /// Follows the same value-returning pattern as retrieveIndiInfo, using the
        /// IndiInfoModfDUbSch condition and result types.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiInfoModfDUbSchResultVO retrieveIndiInfoLpdRp( CUMG.IndiCustInfoMngtWS.IndiInfoModfDUbSchCondiVO IndiInfoModfDUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveIndiInfoLpdRp( IndiInfoModfDUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfDUbSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfDUbSchCondiVO, CUMG.IndiCustInfoMngtWS.IndiInfoModfDUbSchResultVO>(( condi ) => {
                    return base.retrieveIndiInfoLpdRp(condi);
                });

                WaitMessageBox.ShowByModal();
                // A null or wrongly typed ReturnValue behaves as described at retrieveIndiInfo's
                // cast.
                return (CUMG.IndiCustInfoMngtWS.IndiInfoModfDUbSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Returns an array. The cast of ReturnValue passes a null ReturnValue through as a null
        /// array, so the caller can receive null as well as an empty array.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO[] retrieveNameIndiInfo( CUMG.IndiCustInfoMngtWS.IndiInfoModfDUbNameSchCondiVO IndiInfoModfDUbNameSchCondiVO )
        {
            // With no box, the base result is returned unchanged, whether that is an array, an
            // empty array or null.
            if ( WaitMessageBox == null )
            {
                return base.retrieveNameIndiInfo( IndiInfoModfDUbNameSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfDUbNameSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfDUbNameSchCondiVO, CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO[]>(( condi ) => {
                    return base.retrieveNameIndiInfo(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Its parameter type is the type that retrieveIndiInfoLpdRp returns.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.DefaultVO saveIndiInfoLpdRp( CUMG.IndiCustInfoMngtWS.IndiInfoModfDUbSchResultVO IndiInfoModfDUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.saveIndiInfoLpdRp( IndiInfoModfDUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfDUbSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfDUbSchResultVO, CUMG.IndiCustInfoMngtWS.DefaultVO>(( condi ) => {
                    return base.saveIndiInfoLpdRp(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Returns an array. As with retrieveNameIndiInfo, a null ReturnValue reaches the caller as
        /// a null array.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.CrmCustClsfCdSchResultVO[] retrieveCrmCustClsfCd( CUMG.IndiCustInfoMngtWS.CrmCustClsfCdSchCondiVO CrmCustClsfCdSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveCrmCustClsfCd( CrmCustClsfCdSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { CrmCustClsfCdSchCondiVO };
                // The Func returns the array type, and the cast below must name that same array
                // type.
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.CrmCustClsfCdSchCondiVO, CUMG.IndiCustInfoMngtWS.CrmCustClsfCdSchResultVO[]>(( condi ) => {
                    return base.retrieveCrmCustClsfCd(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.CrmCustClsfCdSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Follows the same value-returning pattern, with the detail search condition and result
        /// types.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiCustDetailSchUbSchResultVO retrieveIndiCustDetailInfo( CUMG.IndiCustInfoMngtWS.IndiCustDetailSchUbSchCondiVO IndiCustDetailSchUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveIndiCustDetailInfo( IndiCustDetailSchUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiCustDetailSchUbSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiCustDetailSchUbSchCondiVO, CUMG.IndiCustInfoMngtWS.IndiCustDetailSchUbSchResultVO>(( condi ) => {
                    return base.retrieveIndiCustDetailInfo(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiCustDetailSchUbSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Follows the same value-returning pattern. The cast below depends on the box storing the
        /// Func's AuthSchUbSchResultVO in ReturnValue.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.AuthSchUbSchResultVO retrieveAutoInformMsgAuth( CUMG.IndiCustInfoMngtWS.AuthSchUbSchCondiVO AuthSchUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveAutoInformMsgAuth( AuthSchUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { AuthSchUbSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.AuthSchUbSchCondiVO, CUMG.IndiCustInfoMngtWS.AuthSchUbSchResultVO>(( condi ) => {
                    return base.retrieveAutoInformMsgAuth(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.AuthSchUbSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Returns an array of message registration results, built from the same condition type
        /// that retrieveAutoInformRegiSeq updates by ref.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] retrieveAutoInformMsg( CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveAutoInformMsg( AutoInformMsgRegiUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { AutoInformMsgRegiUbSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO, CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[]>(( condi ) => {
                    return base.retrieveAutoInformMsg(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The condition object is both input and output. With a box, the caller's variable is
        /// reassigned from refParam once ShowByModal returns.
        /// </summary>
        public new void retrieveAutoInformRegiSeq( ref CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                base.retrieveAutoInformRegiSeq( ref AutoInformMsgRegiUbSchCondiVO );
            }
            else
            {
                // Null until the subroutine copies condi into it.
                var refParam = default( CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO );

                WaitMessageBox.Arguments = new object[] { AutoInformMsgRegiUbSchCondiVO };
                WaitMessageBox.Subroutine = new Action<CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO>( 
                    ( condi ) => {
                        // Calls base with ref on the lambda's own parameter. The caller's variable
                        // is untouched until the write-back.
                        base.retrieveAutoInformRegiSeq( ref condi );
                        // Hands the value the service left in condi to the write-back below.
                        refParam = condi;
                    } );

                WaitMessageBox.ShowByModal();

                // Unconditional write-back through the ref parameter.
                AutoInformMsgRegiUbSchCondiVO = refParam;
            }
        }

        /// <summary>
        /// Unlike retrieveAutoInformRegiSeq, this takes the condition by value, so the caller's
        /// variable is not reassigned and the outcome is only the returned result.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO retrieveAutoInformRegiSeqDupCheck( CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveAutoInformRegiSeqDupCheck( AutoInformMsgRegiUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { AutoInformMsgRegiUbSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO, CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO>(( condi ) => {
                    return base.retrieveAutoInformRegiSeqDupCheck(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes an array. Writing new object[] { array } makes the whole array the single element
        /// of Arguments. Assigning the array itself to Arguments would still compile through array
        /// covariance, but Arguments would then hold the array's items instead of the array.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.DefaultVO saveAutoInformMsg( CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.saveAutoInformMsg( AutoInformMsgRegiUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { AutoInformMsgRegiUbSchResultVO };
                // The Func's single parameter is the array type, matching that one element.
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[], CUMG.IndiCustInfoMngtWS.DefaultVO>(( condi ) => {
                    return base.saveAutoInformMsg(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Follows the same value-returning pattern. Its result type is the one that updateIndiCust
        /// and registIndiCust accept.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchResultVO retrieveIndiCust( CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchCondiVO IndiCustRegiJaldetroUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveIndiCust( IndiCustRegiJaldetroUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiCustRegiJaldetroUbSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchCondiVO, CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchResultVO>(( condi ) => {
                    return base.retrieveIndiCust(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The only operation here returning a value type. If the wait box leaves ReturnValue null,
        /// the unboxing cast of ReturnValue throws NullReferenceException. If the box holds a boxed
        /// type other than int, the cast throws InvalidCastException.
        /// </summary>
        public new int updateIndiCust( CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchResultVO IndiCustRegiJaldetroUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                // With no box, the int comes straight from the base call, so the unboxing failures
                // at the cast below apply only to the box path.
                return base.updateIndiCust( IndiCustRegiJaldetroUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiCustRegiJaldetroUbSchResultVO };
                // A Func returning int. When the box stores its result as object, the value is
                // boxed, and the cast below unboxes it.
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchResultVO, int>(( condi ) => {
                    return base.updateIndiCust(condi);
                });

                WaitMessageBox.ShowByModal();
                return (int)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The input and output types differ. The cast at the end must name the return type,
        /// IndiInfoModfUbSchResultVO, not the parameter type.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO registIndiCust( CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchResultVO IndiCustRegiJaldetroUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.registIndiCust( IndiCustRegiJaldetroUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiCustRegiJaldetroUbSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchResultVO, CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO>(( condi ) => {
                    return base.registIndiCust(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The parameter is named AuthSchUbSchCondiVO but its type is IndiInfoModfUbSchResultVO.
        /// The type is what the Func and the base call use.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO retrieveCheckIndiCustInfo( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO AuthSchUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveCheckIndiCustInfo( AuthSchUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { AuthSchUbSchCondiVO };
                // The input and output types are the same here, so the Func's type arguments
                // repeat one type.
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO, CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO>(( condi ) => {
                    return base.retrieveCheckIndiCustInfo(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The parameter name and type come from different VO names. The code uses the declared
        /// type, IndiInfoModfUbSchResultVO.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO retrieveDelCheckIndiCust( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiCustRegiJaldetroUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveDelCheckIndiCust( IndiCustRegiJaldetroUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiCustRegiJaldetroUbSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO, CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO>(( condi ) => {
                    return base.retrieveDelCheckIndiCust(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes the retrieveIndiCust condition type, not a result object, and returns a DefaultVO.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.DefaultVO deleteIndiCust( CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchCondiVO IndiCustRegiJaldetroUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.deleteIndiCust( IndiCustRegiJaldetroUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiCustRegiJaldetroUbSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiCustRegiJaldetroUbSchCondiVO, CUMG.IndiCustInfoMngtWS.DefaultVO>(( condi ) => {
                    return base.deleteIndiCust(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The parameter is named after IndiInfoModfUbNameSchResultVO but typed
        /// IndiInfoModfUbSchResultVO, and that type is also returned.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO retrieveCheckMemLoginID( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbNameSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveCheckMemLoginID( IndiInfoModfUbNameSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbNameSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO, CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO>(( condi ) => {
                    return base.retrieveCheckMemLoginID(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// A ref operation like checkMemLoginPwd, using the same VO type, so the caller's variable
        /// is replaced on return.
        /// </summary>
        public new void retrieveCheckMemLoginIDBySsno( ref CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                base.retrieveCheckMemLoginIDBySsno( ref IndiInfoModfUbSchResultVO );
            }
            else
            {
                // Null until the subroutine copies condi into it.
                var refParam = default( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO );

                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchResultVO };
                WaitMessageBox.Subroutine = new Action<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO>( 
                    ( condi ) => {
                        // Calls the base method so the box path does not re-enter this wrapper.
                        base.retrieveCheckMemLoginIDBySsno( ref condi );
                        refParam = condi;
                    } );

                WaitMessageBox.ShowByModal();

                // Reassigns the caller's variable from refParam after the box closes.
                IndiInfoModfUbSchResultVO = refParam;
            }
        }

        /// <summary>
        /// Returns an array of list entries. The same element type is what saveIndiCustStat accepts
        /// as an array.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiCustStatUbIndiCustListSchResultVO[] retrieveIndiCustList( CUMG.IndiCustInfoMngtWS.IndiCustStatUbIndiCustListSchCondiVO IndiCustStatUbIndiCustListSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveIndiCustList( IndiCustStatUbIndiCustListSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiCustStatUbIndiCustListSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiCustStatUbIndiCustListSchCondiVO, CUMG.IndiCustInfoMngtWS.IndiCustStatUbIndiCustListSchResultVO[]>(( condi ) => {
                    return base.retrieveIndiCustList(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiCustStatUbIndiCustListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Wraps the array as one element of Arguments, as saveAutoInformMsg does, so the
        /// one-parameter Func receives the whole array.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.DefaultVO saveIndiCustStat( CUMG.IndiCustInfoMngtWS.IndiCustStatUbIndiCustListSchResultVO[] IndiCustStatUbIndiCustListSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.saveIndiCustStat( IndiCustStatUbIndiCustListSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiCustStatUbIndiCustListSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiCustStatUbIndiCustListSchResultVO[], CUMG.IndiCustInfoMngtWS.DefaultVO>(( condi ) => {
                    return base.saveIndiCustStat(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Follows the same value-returning pattern. The next method has an identical signature,
        /// and each one calls its own base operation.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO retrieveMemLoginIDByCustNmSsno( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveMemLoginIDByCustNmSsno( IndiInfoModfUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO, CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO>(( condi ) => {
                    return base.retrieveMemLoginIDByCustNmSsno(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Differs from retrieveMemLoginIDByCustNmSsno only in which base operation it calls.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO retrieveMemLoginIDByCustNmSsno2( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveMemLoginIDByCustNmSsno2( IndiInfoModfUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO, CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO>(( condi ) => {
                    return base.retrieveMemLoginIDByCustNmSsno2(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes an IndiInfoModfUbSchResultVO and returns an IndiInfoModfUbNameSchResultVO. The
        /// cast below names the return type.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO retrieveCustnoByFrinerPostagtAcno( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveCustnoByFrinerPostagtAcno( IndiInfoModfUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO, CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO>(( condi ) => {
                    return base.retrieveCustnoByFrinerPostagtAcno(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Has the same shape as retrieveCustnoByFrinerPostagtAcno but calls a separate base
        /// operation.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO retrieveCustnoByEmailFrinerPostagtAcno( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveCustnoByEmailFrinerPostagtAcno( IndiInfoModfUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO, CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO>(( condi ) => {
                    return base.retrieveCustnoByEmailFrinerPostagtAcno(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Returns a DefaultVO. A null result means either the service returned null or the box
        /// left ReturnValue null.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.DefaultVO sendFrinerTmpPwd( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.sendFrinerTmpPwd( IndiInfoModfUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO, CUMG.IndiCustInfoMngtWS.DefaultVO>(( condi ) => {
                    return base.sendFrinerTmpPwd(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Follows the same pattern as sendFrinerTmpPwd, calling its own base operation.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.DefaultVO sendTmpPwd( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.sendTmpPwd( IndiInfoModfUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO, CUMG.IndiCustInfoMngtWS.DefaultVO>(( condi ) => {
                    return base.sendTmpPwd(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Returns a string. The cast of ReturnValue gives null for a null ReturnValue and throws
        /// InvalidCastException for any non-string object.
        /// </summary>
        public new string sendCertNo( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                // With no box, whatever string the base returns, including null, is passed
                // through.
                return base.sendCertNo( IndiInfoModfUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO, string>(( condi ) => {
                    return base.sendCertNo(condi);
                });

                WaitMessageBox.ShowByModal();
                return (string)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// A string argument goes into Arguments as is. A null string still gives a one-element
        /// array holding null, not an empty array.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.DefaultVO updateNewPwd( string String )
        {
            if ( WaitMessageBox == null )
            {
                return base.updateNewPwd( String );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { String };
                // The Func's parameter type is string, matching that one element.
                WaitMessageBox.Subroutine = new Func<string, CUMG.IndiCustInfoMngtWS.DefaultVO>(( condi ) => {
                    return base.updateNewPwd(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// A ref string goes in and a ref string comes out. The caller's variable ends up holding
        /// whatever string the base call leaves in its ref parameter.
        /// </summary>
        public new void encryptPwd( ref string String )
        {
            if ( WaitMessageBox == null )
            {
                base.encryptPwd( ref String );
            }
            else
            {
                // default(string) is null. If the subroutine does not finish, the write-back sets the
                // caller's string to null.
                var refParam = default( string );

                WaitMessageBox.Arguments = new object[] { String };
                WaitMessageBox.Subroutine = new Action<string>( 
                    ( condi ) => {
                        // Strings are immutable, so the base method can only change the result by
                        // assigning a new string to condi. refParam picks up that new string.
                        base.encryptPwd( ref condi );
                        refParam = condi;
                    } );

                WaitMessageBox.ShowByModal();

                // Write-back through the ref parameter. This replaces the caller's string
                // reference.
                String = refParam;
            }
        }

        /// <summary>
        /// Uses the same ref string pattern as encryptPwd, calling a different base operation.
        /// </summary>
        public new void encryptSsno( ref string String )
        {
            if ( WaitMessageBox == null )
            {
                base.encryptSsno( ref String );
            }
            else
            {
                // Null until the subroutine copies condi into it.
                var refParam = default( string );

                WaitMessageBox.Arguments = new object[] { String };
                WaitMessageBox.Subroutine = new Action<string>( 
                    ( condi ) => {
                        // As in encryptPwd, the base call can only change condi by assigning it a
                        // new string.
                        base.encryptSsno( ref condi );
                        refParam = condi;
                    } );

                WaitMessageBox.ShowByModal();

                // Replaces the caller's string with the value refParam holds when ShowByModal
                // returns.
                String = refParam;
            }
        }

        /// <summary>
        /// Uses the same ref string pattern as encryptSsno, with a different base operation.
        /// </summary>
        public new void decryptSsno( ref string String )
        {
            if ( WaitMessageBox == null )
            {
                base.decryptSsno( ref String );
            }
            else
            {
                // Null until the subroutine copies condi into it.
                var refParam = default( string );

                WaitMessageBox.Arguments = new object[] { String };
                WaitMessageBox.Subroutine = new Action<string>( 
                    ( condi ) => {
                        base.decryptSsno( ref condi );
                        refParam = condi;
                    } );

                WaitMessageBox.ShowByModal();

                // The caller's string is reassigned here, not inside the lambda.
                String = refParam;
            }
        }

        /// <summary>
        /// Has the same shape as retrieveAutoInformMsg, calling a separate base operation.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] retrieveDirectInformMsg( CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveDirectInformMsg( AutoInformMsgRegiUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { AutoInformMsgRegiUbSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO, CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[]>(( condi ) => {
                    return base.retrieveDirectInformMsg(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Has the same ref shape as retrieveAutoInformRegiSeq, calling a separate base operation.
        /// </summary>
        public new void retrieveDirectInformRegiSeq( ref CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                base.retrieveDirectInformRegiSeq( ref AutoInformMsgRegiUbSchCondiVO );
            }
            else
            {
                // Null until the subroutine copies condi into it.
                var refParam = default( CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO );

                WaitMessageBox.Arguments = new object[] { AutoInformMsgRegiUbSchCondiVO };
                WaitMessageBox.Subroutine = new Action<CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO>( 
                    ( condi ) => {
                        base.retrieveDirectInformRegiSeq( ref condi );
                        refParam = condi;
                    } );

                WaitMessageBox.ShowByModal();

                // Reassigns only the variable passed by ref, from the captured local.
                AutoInformMsgRegiUbSchCondiVO = refParam;
            }
        }

        /// <summary>
        /// Takes the condition by value, so unlike retrieveDirectInformRegiSeq the caller's
        /// variable is not reassigned.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO retrieveDirectInformRegiSeqDupCheck( CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveDirectInformRegiSeqDupCheck( AutoInformMsgRegiUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { AutoInformMsgRegiUbSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchCondiVO, CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO>(( condi ) => {
                    return base.retrieveDirectInformRegiSeqDupCheck(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Wraps the array as a single element of Arguments, as saveAutoInformMsg does.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.DefaultVO saveDirectInformMsg( CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.saveDirectInformMsg( AutoInformMsgRegiUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { AutoInformMsgRegiUbSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.AutoInformMsgRegiUbSchResultVO[], CUMG.IndiCustInfoMngtWS.DefaultVO>(( condi ) => {
                    return base.saveDirectInformMsg(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Returns an array. A null ReturnValue comes back as a null array.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.AutoInformMsgChargrVO[] retriveAutoMessageChargrEmpno( CUMG.IndiCustInfoMngtWS.AutoInformMsgChargrCondiVO AutoInformMsgChargrCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retriveAutoMessageChargrEmpno( AutoInformMsgChargrCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { AutoInformMsgChargrCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.AutoInformMsgChargrCondiVO, CUMG.IndiCustInfoMngtWS.AutoInformMsgChargrVO[]>(( condi ) => {
                    return base.retriveAutoMessageChargrEmpno(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.AutoInformMsgChargrVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes the same condition type as retriveAutoMessageChargrEmpno but returns a different
        /// array type. The cast below must match this method's own return type.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.AutoInformMsgAddEmpVO[] retriveAutoInformMsgAddEmp( CUMG.IndiCustInfoMngtWS.AutoInformMsgChargrCondiVO AutoInformMsgChargrCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retriveAutoInformMsgAddEmp( AutoInformMsgChargrCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { AutoInformMsgChargrCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.AutoInformMsgChargrCondiVO, CUMG.IndiCustInfoMngtWS.AutoInformMsgAddEmpVO[]>(( condi ) => {
                    return base.retriveAutoInformMsgAddEmp(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.AutoInformMsgAddEmpVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes an IndiInfoModfUbSchResultVO and returns an IndiInfoModfUbNameSchResultVO, through
        /// the same box path as the other value-returning wrappers.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO reconfirmRealName( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.reconfirmRealName( IndiInfoModfUbSchResultVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchResultVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchResultVO, CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO>(( condi ) => {
                    return base.reconfirmRealName(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiInfoModfUbNameSchResultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes a plain string, like updateNewPwd, and returns a DefaultVO.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.DefaultVO updateCustInfoAltHistPwd( string String )
        {
            if ( WaitMessageBox == null )
            {
                return base.updateCustInfoAltHistPwd( String );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { String };
                WaitMessageBox.Subroutine = new Func<string, CUMG.IndiCustInfoMngtWS.DefaultVO>(( condi ) => {
                    return base.updateCustInfoAltHistPwd(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes the retrieveIndiInfo condition type and returns an IndiCustPwdAltInfoVO. The cast
        /// below names that type.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.IndiCustPwdAltInfoVO retrieveIndiCustPwdAltInfo( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.retrieveIndiCustPwdAltInfo( IndiInfoModfUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchCondiVO, CUMG.IndiCustInfoMngtWS.IndiCustPwdAltInfoVO>(( condi ) => {
                    return base.retrieveIndiCustPwdAltInfo(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.IndiCustPwdAltInfoVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes the same condition type as retrieveIndiCustPwdAltInfo and returns a DefaultVO
        /// through ReturnValue.
        /// </summary>
        public new CUMG.IndiCustInfoMngtWS.DefaultVO saveMemLoginPwdAltDfer( CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO )
        {
            if ( WaitMessageBox == null )
            {
                return base.saveMemLoginPwdAltDfer( IndiInfoModfUbSchCondiVO );
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchCondiVO };
                WaitMessageBox.Subroutine = new Func<CUMG.IndiCustInfoMngtWS.IndiInfoModfUbSchCondiVO, CUMG.IndiCustInfoMngtWS.DefaultVO>(( condi ) => {
                    return base.saveMemLoginPwdAltDfer(condi);
                });

                WaitMessageBox.ShowByModal();
                return (CUMG.IndiCustInfoMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }
    }
}
