/*
 * Wraps the generated client so each service operation can run behind a wait message box. Every
 * wrapper checks WaitMessageBox: when it is null the call goes straight to the base client;
 * otherwise the request is stored in the box's Arguments, a delegate that calls the base operation
 * is stored in Subroutine, ShowByModal is called, and the box's ReturnValue is cast back to the
 * operation's result type. The box is the only state the wrappers share, and each call overwrites
 * its Arguments and Subroutine before showing it.
 */
using JALDETRO.UIFramework.Communication.CUMG.NotientMngtWS;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication
{
    public class CUMGNotientMngtWSPortTypeClient_Extended : CUMGNotientMngtWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// When this is left null, every wrapper below calls the service directly and
        /// synchronously, with no box shown. One box assigned here serves all wrappers on this
        /// client, so whichever wrapper ran last leaves its own Arguments and Subroutine in the
        /// box.
        /// </summary>
        public IWaitMessageBox WaitMessageBox { get; set; }

        /// <summary>
        /// The constructors only pass their endpoint or binding arguments to the matching base
        /// overloads. WaitMessageBox stays null until it is set, so a newly built client runs its
        /// calls directly.
        /// </summary>
        public CUMGNotientMngtWSPortTypeClient_Extended()
            : base()
        {
        }

        public CUMGNotientMngtWSPortTypeClient_Extended(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public CUMGNotientMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public CUMGNotientMngtWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public CUMGNotientMngtWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }



        /// <summary>
        /// These methods have no override keyword, so they hide the base methods of the same name.
        /// The wait box is used only when the call is made through a variable typed as this class;
        /// a call through the base type goes straight to the service.
        /// </summary>
        public NotiClauseMngtSchDetailsVO[] retrieveNotiClauseMngtDetails(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            // With no box, this falls back to the plain base call and returns its result
            // unchanged; any exception from the service reaches the caller as is.
            if (WaitMessageBox == null)
            {
                return base.retrieveNotiClauseMngtDetails(NotiClauseMngtSchCondiVO);
            }

            // Arguments is filled before ShowByModal. Its single element is the request, whose
            // type matches the parameter of the Func assigned next.
            WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
            WaitMessageBox.Subroutine = new System.Func<NotiClauseMngtSchCondiVO, NotiClauseMngtSchDetailsVO[]>((condi) =>
            {
                // The base qualifier is required here. An unqualified call would bind to this
                // hiding method and, with the box still set, enter the wait box again instead of
                // reaching the service.
                return base.retrieveNotiClauseMngtDetails(condi);
            });

            // The result is read from the box once ShowByModal returns. This method does no
            // waiting of its own beyond that call.
            WaitMessageBox.ShowByModal();

            // A null ReturnValue comes back as null. A value of any other type makes this cast
            // throw InvalidCastException.
            return (NotiClauseMngtSchDetailsVO[])WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// This follows the same pattern, but the operation returns one record instead of an array,
        /// so both the Func and the cast use the single-record type.
        /// </summary>
        public NotiClauseMngtSchDetailsVO retrieveNotiClauseMngtDetail(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveNotiClauseMngtDetail(NotiClauseMngtSchCondiVO);
            }

            WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
            WaitMessageBox.Subroutine = new System.Func<NotiClauseMngtSchCondiVO, NotiClauseMngtSchDetailsVO>((condi) =>
            {
                return base.retrieveNotiClauseMngtDetail(condi);
            });

            WaitMessageBox.ShowByModal();

            return (NotiClauseMngtSchDetailsVO)WaitMessageBox.ReturnValue;
        }
        public NotiClauseMngtSchDetailsVO[] retrieveNotiClauseMngtInfo(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveNotiClauseMngtInfo(NotiClauseMngtSchCondiVO);
            }

            WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
            WaitMessageBox.Subroutine = new System.Func<NotiClauseMngtSchCondiVO, NotiClauseMngtSchDetailsVO[]>((condi) =>
            {
                return base.retrieveNotiClauseMngtInfo(condi);
            });

            WaitMessageBox.ShowByModal();

            return (NotiClauseMngtSchDetailsVO[])WaitMessageBox.ReturnValue;
        }
        public NotiClauseMngtSchDetailsVO[] retrieveNotiDetailClsfContentList(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveNotiDetailClsfContentList(NotiClauseMngtSchCondiVO);
            }

            WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
            WaitMessageBox.Subroutine = new System.Func<NotiClauseMngtSchCondiVO, NotiClauseMngtSchDetailsVO[]>((condi) =>
            {
                return base.retrieveNotiDetailClsfContentList(condi);
            });

            WaitMessageBox.ShowByModal();

            return (NotiClauseMngtSchDetailsVO[])WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// This takes a different request type from the retrieve wrappers, and the Func's parameter
        /// type changes with it so it still matches the one Arguments element.
        /// </summary>
        public MessageVO saveNotiClauseRegiDetails(NotiClauseInfoVO NotiClauseInfoVO)
        {
            if (WaitMessageBox == null)
            {
                return base.saveNotiClauseRegiDetails(NotiClauseInfoVO);
            }

            WaitMessageBox.Arguments = new object[] { NotiClauseInfoVO };
            WaitMessageBox.Subroutine = new System.Func<NotiClauseInfoVO, MessageVO>((condi) =>
            {
                return base.saveNotiClauseRegiDetails(condi);
            });

            WaitMessageBox.ShowByModal();

            return (MessageVO)WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// The detail record type returned by the retrieve wrappers is the request here, and it is
        /// forwarded to the service unchanged.
        /// </summary>
        public MessageVO deleteNotiClauseRegiDetails(NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO)
        {
            if (WaitMessageBox == null)
            {
                return base.deleteNotiClauseRegiDetails(NotiClauseMngtSchDetailsVO);
            }

            WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchDetailsVO };
            WaitMessageBox.Subroutine = new System.Func<NotiClauseMngtSchDetailsVO, MessageVO>((condi) =>
            {
                return base.deleteNotiClauseRegiDetails(condi);
            });

            WaitMessageBox.ShowByModal();

            return (MessageVO)WaitMessageBox.ReturnValue;
        }
        public MessageVO updateNotientSchCount(NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO)
        {
            if (WaitMessageBox == null)
            {
                return base.updateNotientSchCount(NotiClauseMngtSchDetailsVO);
            }

            WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchDetailsVO };
            WaitMessageBox.Subroutine = new System.Func<NotiClauseMngtSchDetailsVO, MessageVO>((condi) =>
            {
                return base.updateNotientSchCount(condi);
            });

            WaitMessageBox.ShowByModal();

            return (MessageVO)WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// The result type differs from the other retrieve wrappers, so the Func's return type and
        /// the final cast both use the attachment array type.
        /// </summary>
        public NotiClauseMngtAttcfileVO[] retrieveNotientAttcfile(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveNotientAttcfile(NotiClauseMngtSchCondiVO);
            }

            WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
            WaitMessageBox.Subroutine = new System.Func<NotiClauseMngtSchCondiVO, NotiClauseMngtAttcfileVO[]>((condi) =>
            {
                return base.retrieveNotientAttcfile(condi);
            });

            WaitMessageBox.ShowByModal();

            return (NotiClauseMngtAttcfileVO[])WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// Although it returns a MessageVO like the save and delete wrappers, its request is the
        /// search-condition type, as the Func signature shows.
        /// </summary>
        public MessageVO saveNotientPopupCfmHist(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.saveNotientPopupCfmHist(NotiClauseMngtSchCondiVO);
            }

            WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
            WaitMessageBox.Subroutine = new System.Func<NotiClauseMngtSchCondiVO, MessageVO>((condi) =>
            {
                return base.saveNotientPopupCfmHist(condi);
            });

            WaitMessageBox.ShowByModal();

            return (MessageVO)WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// Like every wrapper here, it leaves this call's Arguments and Subroutine in the box after
        /// returning; nothing clears them.
        /// </summary>
        public NotiClauseMngtSchDetailsVO[] retrieveNotientPopupUnCfmList(NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveNotientPopupUnCfmList(NotiClauseMngtSchCondiVO);
            }

            WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
            WaitMessageBox.Subroutine = new System.Func<NotiClauseMngtSchCondiVO, NotiClauseMngtSchDetailsVO[]>((condi) =>
            {
                return base.retrieveNotientPopupUnCfmList(condi);
            });

            WaitMessageBox.ShowByModal();

            return (NotiClauseMngtSchDetailsVO[])WaitMessageBox.ReturnValue;
        }
    }
}
