/*
 * Adds the same optional wait-box routing to the generated client for this service. Each wrapper
 * either calls the base operation directly when WaitMessageBox is null, or hands the request and a
 * delegate to the base operation to the box. It then calls ShowByModal and casts the box's
 * ReturnValue to the operation's return type.
 */
using JALDETRO.UIFramework.Communication.CUMG.OTPPNRegiWS;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication
{
    public class CUMGOTPPNRegiWSPortTypeClient_Extended : CUMGOTPPNRegiWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// A single box instance serves every wrapper on this client. Each call replaces its
        /// Arguments and Subroutine, so the box holds the values of the most recent call.
        /// </summary>
        public IWaitMessageBox WaitMessageBox { get; set; }

        /// <summary>
        /// The constructors only forward to the base overloads, so a new client has no box and
        /// calls the service directly.
        /// </summary>
        public CUMGOTPPNRegiWSPortTypeClient_Extended()
            : base()
        {
        }

        public CUMGOTPPNRegiWSPortTypeClient_Extended(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public CUMGOTPPNRegiWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public CUMGOTPPNRegiWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public CUMGOTPPNRegiWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }


        /// <summary>
        /// Hiding rather than overriding means this routing applies only to calls made through this
        /// class's type, not through the base client type.
        /// </summary>
        public DefaultVO saveOtppin(OTPMngtInfoRegiVO OTPMngtInfoRegiVO)
        {
            // With no box, the base call's result and any exception go straight to the caller.
            if (WaitMessageBox == null)
            {
                return base.saveOtppin(OTPMngtInfoRegiVO);
            }

            // The one-element array must hold an object whose type matches the Func parameter
            // below, and it is set before ShowByModal.
            WaitMessageBox.Arguments = new object[] { OTPMngtInfoRegiVO };
            WaitMessageBox.Subroutine = new System.Func<OTPMngtInfoRegiVO, DefaultVO>((condi) =>
            {
                // Without the base qualifier this would call the hiding wrapper itself and pass
                // through the wait box again rather than reaching the service.
                return base.saveOtppin(condi);
            });

            // ReturnValue is read only after ShowByModal returns.
            WaitMessageBox.ShowByModal();

            // This gives null if ReturnValue is null, and throws InvalidCastException if it holds
            // any other type.
            return (DefaultVO)WaitMessageBox.ReturnValue;
        }
        public DefaultVO updateOtp(OtpMngtAllVo OtpMngtAllVo)
        {
            if (WaitMessageBox == null)
            {
                return base.updateOtp(OtpMngtAllVo);
            }

            WaitMessageBox.Arguments = new object[] { OtpMngtAllVo };
            WaitMessageBox.Subroutine = new System.Func<OtpMngtAllVo, DefaultVO>((condi) =>
            {
                return base.updateOtp(condi);
            });

            WaitMessageBox.ShowByModal();

            return (DefaultVO)WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// This uses the same request and result types as the first save wrapper and differs only
        /// in which base operation the delegate calls.
        /// </summary>
        public DefaultVO saveOtppinAlt(OTPMngtInfoRegiVO OTPMngtInfoRegiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.saveOtppinAlt(OTPMngtInfoRegiVO);
            }

            WaitMessageBox.Arguments = new object[] { OTPMngtInfoRegiVO };
            WaitMessageBox.Subroutine = new System.Func<OTPMngtInfoRegiVO, DefaultVO>((condi) =>
            {
                return base.saveOtppinAlt(condi);
            });

            WaitMessageBox.ShowByModal();

            return (DefaultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Here the request and result use their own condition and result types, so the Func's type
        /// arguments and the cast change with them.
        /// </summary>
        public OPTCustInfoSchResultVO retrieveOptCust(OPTCustInfoSchCondiVO OPTCustInfoSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveOptCust(OPTCustInfoSchCondiVO);
            }

            WaitMessageBox.Arguments = new object[] { OPTCustInfoSchCondiVO };
            WaitMessageBox.Subroutine = new System.Func<OPTCustInfoSchCondiVO, OPTCustInfoSchResultVO>((condi) =>
            {
                return base.retrieveOptCust(condi);
            });

            WaitMessageBox.ShowByModal();

            return (OPTCustInfoSchResultVO)WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// This takes the registration type as its request but returns the info type, so the Func
        /// is typed from one type to the other.
        /// </summary>
        public OTPMngtRegiInfoVO retriveOtppinValidYn(OTPMngtInfoRegiVO OTPMngtInfoRegiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retriveOtppinValidYn(OTPMngtInfoRegiVO);
            }

            WaitMessageBox.Arguments = new object[] { OTPMngtInfoRegiVO };
            WaitMessageBox.Subroutine = new System.Func<OTPMngtInfoRegiVO, OTPMngtRegiInfoVO>((condi) =>
            {
                return base.retriveOtppinValidYn(condi);
            });

            WaitMessageBox.ShowByModal();

            return (OTPMngtRegiInfoVO)WaitMessageBox.ReturnValue;
        }
        public OTPMngtRegiInfoVO retrieveOtpMngt(OTPMngtSchCondiVO OTPMngtSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveOtpMngt(OTPMngtSchCondiVO);
            }

            WaitMessageBox.Arguments = new object[] { OTPMngtSchCondiVO };
            WaitMessageBox.Subroutine = new System.Func<OTPMngtSchCondiVO, OTPMngtRegiInfoVO>((condi) =>
            {
                return base.retrieveOtpMngt(condi);
            });

            WaitMessageBox.ShowByModal();

            return (OTPMngtRegiInfoVO)WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// This is the only wrapper in this class that returns an array, so the cast targets the
        /// array type.
        /// </summary>
        public OtpHolderDetailsVO[] retrieveOtpHolderDetails(OtpHolderSchCondiVO OtpHolderSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveOtpHolderDetails(OtpHolderSchCondiVO);
            }

            WaitMessageBox.Arguments = new object[] { OtpHolderSchCondiVO };
            WaitMessageBox.Subroutine = new System.Func<OtpHolderSchCondiVO, OtpHolderDetailsVO[]>((condi) =>
            {
                return base.retrieveOtpHolderDetails(condi);
            });

            WaitMessageBox.ShowByModal();

            return (OtpHolderDetailsVO[])WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// This shares its request type with the update wrapper, and both return DefaultVO.
        /// </summary>
        public DefaultVO changeOtpOwner(OtpMngtAllVo OtpMngtAllVo)
        {
            if (WaitMessageBox == null)
            {
                return base.changeOtpOwner(OtpMngtAllVo);
            }

            WaitMessageBox.Arguments = new object[] { OtpMngtAllVo };
            WaitMessageBox.Subroutine = new System.Func<OtpMngtAllVo, DefaultVO>((condi) =>
            {
                return base.changeOtpOwner(condi);
            });

            WaitMessageBox.ShowByModal();

            return (DefaultVO)WaitMessageBox.ReturnValue;
        }
    }
}
