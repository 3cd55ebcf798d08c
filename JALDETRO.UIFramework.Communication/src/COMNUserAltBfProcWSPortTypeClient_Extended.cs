/*
 * Routes each user-alteration and tech-support call of the generated web-service client either
 * directly to the service or through an attached wait message box. Each method first checks
 * WaitMessageBox, and if it is null, forwards the request to the base client. Otherwise it puts
 * the request in a one-element Arguments array and sets Subroutine to a typed delegate that calls
 * the base method. It then calls ShowByModal and casts ReturnValue to the call's return type. Both
 * values are assigned before ShowByModal, and the result is read only after it returns.
 */
namespace JALDETRO.UIFramework.Communication
{
    using JALDETRO.UIFramework.Communication.COMN.UserAltBfProcWS;
    using System;

    public class COMNUserAltBfProcWSPortTypeClient_Extended : COMN.UserAltBfProcWS.COMNUserAltBfProcWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Shared by every method of this instance. Each call replaces the box's Arguments and
        /// Subroutine, so one box carries only the latest call's setup. Null means direct calls
        /// with no box.
        /// </summary>
        public IWaitMessageBox WaitMessageBox { get; set; }

        /// <summary>
        /// The constructors only pass an endpoint name, address or binding to the generated base
        /// client. They add no state and leave WaitMessageBox null.
        /// </summary>
        public COMNUserAltBfProcWSPortTypeClient_Extended()
        {
        }

        public COMNUserAltBfProcWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public COMNUserAltBfProcWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNUserAltBfProcWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNUserAltBfProcWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// This method is declared without override, so it hides the base method. Only a reference
        /// typed as this class reaches it, and a reference typed as the base client calls the
        /// service directly with no box.
        /// </summary>
        public TechSuptAskEmpSchResultVO[] retrieveCustDefaultMgrList(TechSuptAskEmpSchCondiVO TechSuptAskEmpSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveCustDefaultMgrList(TechSuptAskEmpSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TechSuptAskEmpSchCondiVO };
                // The delegate takes a TechSuptAskEmpSchCondiVO, the same type as the single
                // element stored in Arguments. Calling base.retrieveCustDefaultMgrList inside it
                // reaches the generated client instead of re-entering this wrapper.
                WaitMessageBox.Subroutine = new Func<TechSuptAskEmpSchCondiVO, TechSuptAskEmpSchResultVO[]>((condi) =>
                {
                    return base.retrieveCustDefaultMgrList(condi);
                });
                // The caller gets no result until ShowByModal returns, because ReturnValue is read
                // only afterwards.
                WaitMessageBox.ShowByModal();
                // The cast expects ReturnValue to be a TechSuptAskEmpSchResultVO array or null.
                // Any other object throws InvalidCastException here, and null passes through as a
                // null result.
                return (TechSuptAskEmpSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Same pattern as retrieveCustDefaultMgrList with the same condition and result types.
        /// Only the base service method called differs.
        /// </summary>
        public TechSuptAskEmpSchResultVO[] retrieveJaldetroChargrList(TechSuptAskEmpSchCondiVO TechSuptAskEmpSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveJaldetroChargrList(TechSuptAskEmpSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TechSuptAskEmpSchCondiVO };
                WaitMessageBox.Subroutine = new Func<TechSuptAskEmpSchCondiVO, TechSuptAskEmpSchResultVO[]>((condi) =>
                {
                    return base.retrieveJaldetroChargrList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (TechSuptAskEmpSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Submits a TechSuptAskInputVO. The boxed path expects a DefaultVO in ReturnValue, and
        /// anything else fails at the cast.
        /// </summary>
        public DefaultVO submitTechSuptAsk(TechSuptAskInputVO TechSuptAskInputVO)
        {
            if (WaitMessageBox == null)
            {
                return base.submitTechSuptAsk(TechSuptAskInputVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TechSuptAskInputVO };
                WaitMessageBox.Subroutine = new Func<TechSuptAskInputVO, DefaultVO>((condi) =>
                {
                    return base.submitTechSuptAsk(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DefaultVO)WaitMessageBox.ReturnValue; 
            }
        }

        /// <summary>
        /// Wrapped the same way as submitTechSuptAsk, with the same input type and DefaultVO
        /// result.
        /// </summary>
        public DefaultVO submitTechSuptAskAprv(TechSuptAskInputVO TechSuptAskInputVO)
        {
            if (WaitMessageBox == null)
            {
                return base.submitTechSuptAskAprv(TechSuptAskInputVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TechSuptAskInputVO };
                WaitMessageBox.Subroutine = new Func<TechSuptAskInputVO, DefaultVO>((condi) =>
                {
                    return base.submitTechSuptAskAprv(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Same wrapping as submitTechSuptAsk. The box state set here replaces whatever an earlier
        /// call on this instance left there.
        /// </summary>
        public DefaultVO submitTechSuptAskGback(TechSuptAskInputVO TechSuptAskInputVO)
        {
            if (WaitMessageBox == null)
            {
                return base.submitTechSuptAskGback(TechSuptAskInputVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TechSuptAskInputVO };
                WaitMessageBox.Subroutine = new Func<TechSuptAskInputVO, DefaultVO>((condi) =>
                {
                    return base.submitTechSuptAskGback(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Also takes a TechSuptAskEmpSchCondiVO. The boxed path casts ReturnValue to a
        /// TechSuptAskEmpSchResultVO array.
        /// </summary>
        public TechSuptAskEmpSchResultVO[] retrieveJaldetroMgrList(TechSuptAskEmpSchCondiVO TechSuptAskEmpSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveJaldetroMgrList(TechSuptAskEmpSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TechSuptAskEmpSchCondiVO };
                WaitMessageBox.Subroutine = new Func<TechSuptAskEmpSchCondiVO, TechSuptAskEmpSchResultVO[]>((condi) =>
                {
                    return base.retrieveJaldetroMgrList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (TechSuptAskEmpSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Uses TechSuptAskSchCondiVO and TechSuptAskSchResultVO, so its delegate and cast types
        /// differ from the employee lookups above.
        /// </summary>
        public TechSuptAskSchResultVO[] retrieveTechSuptDetailsList(TechSuptAskSchCondiVO TechSuptAskSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveTechSuptDetailsList(TechSuptAskSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TechSuptAskSchCondiVO };
                WaitMessageBox.Subroutine = new Func<TechSuptAskSchCondiVO, TechSuptAskSchResultVO[]>((condi) =>
                {
                    return base.retrieveTechSuptDetailsList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (TechSuptAskSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Same as submitTechSuptAsk, with matching input and DefaultVO result types.
        /// </summary>
        public DefaultVO submitTechSuptExpry(TechSuptAskInputVO TechSuptAskInputVO)
        {
            if (WaitMessageBox == null)
            {
                return base.submitTechSuptExpry(TechSuptAskInputVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TechSuptAskInputVO };
                WaitMessageBox.Subroutine = new Func<TechSuptAskInputVO, DefaultVO>((condi) =>
                {
                    return base.submitTechSuptExpry(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Same condition and result types as retrieveTechSuptDetailsList. Only the base method
        /// called differs.
        /// </summary>
        public TechSuptAskSchResultVO[] retrieveTechSuptAskApprObjList(TechSuptAskSchCondiVO TechSuptAskSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveTechSuptAskApprObjList(TechSuptAskSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TechSuptAskSchCondiVO };
                WaitMessageBox.Subroutine = new Func<TechSuptAskSchCondiVO, TechSuptAskSchResultVO[]>((condi) =>
                {
                    return base.retrieveTechSuptAskApprObjList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (TechSuptAskSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The only call using TechSuptProcSchCondiVO and TechSuptProcSchResultVO. With a box set,
        /// it returns whatever the box holds in ReturnValue after ShowByModal returns, cast to that
        /// array type.
        /// </summary>
        public TechSuptProcSchResultVO[] retrieveTechSuptProcDetailsList(TechSuptProcSchCondiVO TechSuptProcSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveTechSuptProcDetailsList(TechSuptProcSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TechSuptProcSchCondiVO };
                WaitMessageBox.Subroutine = new Func<TechSuptProcSchCondiVO, TechSuptProcSchResultVO[]>((condi) =>
                {
                    return base.retrieveTechSuptProcDetailsList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (TechSuptProcSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
    }
}
