/****************************************************************************************************
* 본 소스코드는 "UI framework" 의 Communication 레이어에서 기본 구성된 서비스 Proxy 를 확장하기 위한 클래스 입니다.
****************************************************************************************************/
using JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Wraps the generated service proxy it inherits so that each of its service operations can run
    /// behind a modal wait box. Every wrapper first checks the WaitMessageBox property. When it is
    /// null, the call goes straight to the inherited proxy method and its result is returned
    /// unchanged. Otherwise the wrapper puts the single request object in the box's Arguments, puts
    /// a delegate that calls the inherited method in Subroutine, shows the box modally, and casts
    /// ReturnValue to the operation's result type. The property is the only state the wrappers
    /// share, so it must be assigned before a call for the modal path to be taken.
    /// </summary>
    public class CURECustCounsProcWSPortTypeClient_Extended : CURECustCounsProcWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Backing store for WaitMessageBox. It stays null until a caller assigns it, and while it
        /// is null every wrapper takes the direct path.
        /// </summary>
        private IWaitMessageBox waitMessageBox;

        /// <summary>
        /// Assigning null at any time sends later calls back to direct proxy calls. A non-null box
        /// is reused, and each wrapped call overwrites its Arguments and Subroutine.
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get { return waitMessageBox; }
            set { waitMessageBox = value; }
        }

        /// <summary>
        /// Uses the base class's parameterless constructor. Like every constructor here, it leaves
        /// WaitMessageBox null.
        /// </summary>
        public CURECustCounsProcWSPortTypeClient_Extended()
        {
        }

        /// <summary>
        /// Forwards the endpoint configuration name unchanged to the inherited proxy.
        /// </summary>
        public CURECustCounsProcWSPortTypeClient_Extended(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public CURECustCounsProcWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public CURECustCounsProcWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Forwards the binding and address as given, so no endpoint configuration name is
        /// involved.
        /// </summary>
        public CURECustCounsProcWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public NotientAttcfileVO[] retrieveNotientAttcfile(CustConfrontPlanVO CustConfrontPlanVO)
        {
            // With no box, the inherited call runs synchronously on the caller's thread and
            // nothing is shown.
            if (WaitMessageBox == null)
            {
                return base.retrieveNotientAttcfile(CustConfrontPlanVO);
            }
            else
            {
                // The request is packed as a one-element object array, matching the single
                // parameter of the delegate type set on the next line.
                WaitMessageBox.Arguments = new object[] { CustConfrontPlanVO };
                // The lambda calls base.retrieveNotientAttcfile, so the delegate reaches the
                // inherited proxy instead of re-entering this wrapper and handing itself to the
                // box again. It uses its own parameter condi rather than the captured argument, so
                // it works on whatever value it is invoked with.
                WaitMessageBox.Subroutine = new System.Func<CustConfrontPlanVO, NotientAttcfileVO[]>((CustConfrontPlanVO condi) =>
                {
                    return base.retrieveNotientAttcfile(condi);
                });
                // ShowByModal is called only after both Arguments and Subroutine are set, so the
                // box never sees a delegate paired with the previous call's arguments.
                WaitMessageBox.ShowByModal();
                // ReturnValue is read only after ShowByModal returns, so this line relies on the
                // result being stored there by then. A null value casts to a null array, and an
                // object of another type throws InvalidCastException.
                return (NotientAttcfileVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes the same condition type as retrieveVocList and deleteVoc but returns a single
        /// VocVO, so the cast on the modal path is to VocVO rather than an array.
        /// </summary>
        public VocVO retrieveVocView(VocListSchCondiVO VocListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveVocView(VocListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { VocListSchCondiVO };
                WaitMessageBox.Subroutine = new System.Func<VocListSchCondiVO, VocVO>((VocListSchCondiVO condi) =>
                {
                    return base.retrieveVocView(condi);
                });
                WaitMessageBox.ShowByModal();
                return (VocVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The list query returns VocVO[]. On the modal path the cast at the end must match that
        /// array type, or the call throws.
        /// </summary>
        public VocVO[] retrieveVocList(VocListSchCondiVO VocListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveVocList(VocListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { VocListSchCondiVO };
                WaitMessageBox.Subroutine = new System.Func<VocListSchCondiVO, VocVO[]>((VocListSchCondiVO condi) =>
                {
                    return base.retrieveVocList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (VocVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The DefaultVO from the save is passed back without inspection, so checking its contents
        /// is left to the caller.
        /// </summary>
        public DefaultVO saveVoc(VocVO VocVO)
        {
            if (WaitMessageBox == null)
            {
                return base.saveVoc(VocVO);
            }
            else
            {
                // Overwrites whatever Arguments the previous wrapped call left on the shared box.
                WaitMessageBox.Arguments = new object[] { VocVO };
                WaitMessageBox.Subroutine = new System.Func<VocVO, DefaultVO>((VocVO condi) =>
                {
                    return base.saveVoc(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Deletion is driven by a VocListSchCondiVO condition rather than by the VocVO itself.
        /// </summary>
        public DefaultVO deleteVoc(VocListSchCondiVO VocListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.deleteVoc(VocListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { VocListSchCondiVO };
                WaitMessageBox.Subroutine = new System.Func<VocListSchCondiVO, DefaultVO>((VocListSchCondiVO condi) =>
                {
                    return base.deleteVoc(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Sends a whole VocVO and returns the service's DefaultVO, following the same null check
        /// and modal pattern as saveVoc.
        /// </summary>
        public DefaultVO updateSafesysImprvmntObjCopeStat(VocVO VocVO)
        {
            if (WaitMessageBox == null)
            {
                return base.updateSafesysImprvmntObjCopeStat(VocVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { VocVO };
                WaitMessageBox.Subroutine = new System.Func<VocVO, DefaultVO>((VocVO condi) =>
                {
                    return base.updateSafesysImprvmntObjCopeStat(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Returns one VocCaltotVO for a VocListSchCondiVO condition. retrieveVocCaltotList instead
        /// takes its own condition type and returns an array.
        /// </summary>
        public VocCaltotVO retrieveVocCopeCustSatisftnStat(VocListSchCondiVO VocListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveVocCopeCustSatisftnStat(VocListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { VocListSchCondiVO };
                WaitMessageBox.Subroutine = new System.Func<VocListSchCondiVO, VocCaltotVO>((VocListSchCondiVO condi) =>
                {
                    return base.retrieveVocCopeCustSatisftnStat(condi);
                });
                WaitMessageBox.ShowByModal();
                return (VocCaltotVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The save and the retrieval below both take a VocTranscoVO. Here it is the record to
        /// store, and the result is a DefaultVO.
        /// </summary>
        public DefaultVO saveVocTransco(VocTranscoVO VocTranscoVO)
        {
            if (WaitMessageBox == null)
            {
                return base.saveVocTransco(VocTranscoVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { VocTranscoVO };
                WaitMessageBox.Subroutine = new System.Func<VocTranscoVO, DefaultVO>((VocTranscoVO condi) =>
                {
                    return base.saveVocTransco(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The VocTranscoVO argument serves as the query input, and the matches come back as an
        /// array.
        /// </summary>
        public VocTranscoVO[] retrieveVocTransco(VocTranscoVO VocTranscoVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveVocTransco(VocTranscoVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { VocTranscoVO };
                // Func<VocTranscoVO, VocTranscoVO[]> has the same input and element type, so the
                // cast at the end is the only place the array result type is checked.
                WaitMessageBox.Subroutine = new System.Func<VocTranscoVO, VocTranscoVO[]>((VocTranscoVO condi) =>
                {
                    return base.retrieveVocTransco(condi);
                });
                WaitMessageBox.ShowByModal();
                return (VocTranscoVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// List and view queries for confront plans take a CustConfrontPlanVO, while save and
        /// delete below take a NotientVO.
        /// </summary>
        public CustConfrontPlanVO[] retrieveCustConfrontPlanList(CustConfrontPlanVO CustConfrontPlanVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveCustConfrontPlanList(CustConfrontPlanVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { CustConfrontPlanVO };
                WaitMessageBox.Subroutine = new System.Func<CustConfrontPlanVO, CustConfrontPlanVO[]>((CustConfrontPlanVO condi) =>
                {
                    return base.retrieveCustConfrontPlanList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (CustConfrontPlanVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The NotientVO goes to the service unchanged on either path.
        /// </summary>
        public DefaultVO saveCustConfrontPlan(NotientVO NotientVO)
        {
            if (WaitMessageBox == null)
            {
                return base.saveCustConfrontPlan(NotientVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { NotientVO };
                WaitMessageBox.Subroutine = new System.Func<NotientVO, DefaultVO>((NotientVO condi) =>
                {
                    return base.saveCustConfrontPlan(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Mirrors saveCustConfrontPlan: same argument type, same DefaultVO result, different
        /// inherited call.
        /// </summary>
        public DefaultVO deleteCustConfrontPlan(NotientVO NotientVO)
        {
            if (WaitMessageBox == null)
            {
                return base.deleteCustConfrontPlan(NotientVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { NotientVO };
                WaitMessageBox.Subroutine = new System.Func<NotientVO, DefaultVO>((NotientVO condi) =>
                {
                    return base.deleteCustConfrontPlan(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DefaultVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// A CustConfrontPlanVO goes in and a NotientVO comes out, so on the modal path ReturnValue
        /// is cast to NotientVO.
        /// </summary>
        public NotientVO retrieveCustConfrontPlanView(CustConfrontPlanVO CustConfrontPlanVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveCustConfrontPlanView(CustConfrontPlanVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { CustConfrontPlanVO };
                WaitMessageBox.Subroutine = new System.Func<CustConfrontPlanVO, NotientVO>((CustConfrontPlanVO condi) =>
                {
                    return base.retrieveCustConfrontPlanView(condi);
                });
                WaitMessageBox.ShowByModal();
                return (NotientVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Uses VocCaltotListSchCondiVO, the only condition type among these wrappers that no other
        /// wrapper takes.
        /// </summary>
        public VocCaltotVO[] retrieveVocCaltotList(VocCaltotListSchCondiVO VocCaltotListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveVocCaltotList(VocCaltotListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { VocCaltotListSchCondiVO };
                WaitMessageBox.Subroutine = new System.Func<VocCaltotListSchCondiVO, VocCaltotVO[]>((VocCaltotListSchCondiVO condi) =>
                {
                    return base.retrieveVocCaltotList(condi);
                });
                WaitMessageBox.ShowByModal();
                // As in every wrapper, a null ReturnValue yields null here, and an object of any
                // other type throws InvalidCastException.
                return (VocCaltotVO[])WaitMessageBox.ReturnValue;
            }
        }
    }
}
