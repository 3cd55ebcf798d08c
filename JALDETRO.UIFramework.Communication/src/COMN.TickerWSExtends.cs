/*
 * Wraps the COMNTickerWSPortTypeClient so that each ticker operation can optionally run behind a
 * modal waiting dialog. Each operation checks the WaitMessageBox property. When it is null, the
 * call goes straight to the base client. Otherwise the operation stores its argument in Arguments
 * and a delegate that calls the base method in Subroutine, then blocks on ShowByModal. Results
 * come back either through the box's ReturnValue, cast to the operation's result type, or, for the
 * ref operation, through a captured local that the delegate fills in.
 */
namespace JALDETRO.UIFramework.Communication
{
    public class COMNTickerWSPortTypeClient_Extended :
        JALDETRO.UIFramework.Communication.COMN.TickerWS.COMNTickerWSPortTypeClient,
        IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Optional dialog used by all operations of this instance. It stays set until it is
        /// replaced, so each later call reuses it and overwrites its Arguments and Subroutine.
        /// </summary>
        private IWaitMessageBox _WaitMessageBox;

        /// <summary>
        /// 대기 MessageBox
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get
            {
                return this._WaitMessageBox;
            }
            set
            {
                this._WaitMessageBox = value;
            }
        }

        /// <summary>
        /// The constructors only forward to the matching base client constructors and leave
        /// WaitMessageBox null, so a new instance calls the service directly until a box is
        /// assigned.
        /// </summary>
        public COMNTickerWSPortTypeClient_Extended()
        {
        }

        public COMNTickerWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public COMNTickerWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNTickerWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNTickerWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// 티커 생성
        /// </summary>
        /// <param name="TickerVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public JALDETRO.UIFramework.Communication.COMN.TickerWS.DefaultVO createTicker(JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO TickerVO)
        {
            // Without a box the request runs synchronously on the caller's thread, and any
            // exception from the base call reaches the caller unchanged.
            if (this.WaitMessageBox == null)
            {
                return base.createTicker(TickerVO);
            }
            else
            {
                // Arguments holds exactly one element, matching the single parameter of the
                // delegate set next; both must be in place before ShowByModal runs.
                WaitMessageBox.Arguments = new object[] { TickerVO };
                // The lambda calls base.createTicker rather than this.createTicker, because the
                // latter would resolve to this wrapper again and reassign the box instead of
                // reaching the service.
                WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO,JALDETRO.UIFramework.Communication.COMN.TickerWS.DefaultVO>((condi) =>  { return base.createTicker(condi); });

                WaitMessageBox.ShowByModal();

                // Whatever ReturnValue holds after ShowByModal returns is cast here: null passes
                // through as null, while an object of another type throws InvalidCastException.
                return (JALDETRO.UIFramework.Communication.COMN.TickerWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// 티커 상세 조회
        /// </summary>
        /// <param name="TickerVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public void retrieveTickerDetail(ref JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO TickerVO)
        {
            if (this.WaitMessageBox == null)
            {
                base.retrieveTickerDetail(ref TickerVO);
            }
            else
            {
                // Starts as null and is set only inside the delegate; if the delegate has not run
                // by the time ShowByModal returns, the caller's TickerVO ends up null.
                JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO refParam = null;
                WaitMessageBox.Arguments = new object[] { TickerVO };
                WaitMessageBox.Subroutine = new System.Action<JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO>((condi) => 
                {
                    // condi is the delegate's own copy of the reference, so the ref call can only
                    // update that copy; copying it into the captured refParam is what carries a
                    // replaced object back out.
                    base.retrieveTickerDetail(ref condi);
                    refParam = condi;
                });

                WaitMessageBox.ShowByModal();

                // Writes the possibly replaced object back to the caller's ref argument, giving
                // the same effect the direct branch gets from the base call.
                TickerVO = refParam;
            }
        }
        /// <summary>
        /// 티커 삭제
        /// </summary>
        /// <param name="TickerVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public JALDETRO.UIFramework.Communication.COMN.TickerWS.DefaultVO deleteTicker(JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO TickerVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.deleteTicker(TickerVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TickerVO };
                WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO,JALDETRO.UIFramework.Communication.COMN.TickerWS.DefaultVO>((condi) => { return base.deleteTicker(condi); });

                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.TickerWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// 티커 수정
        /// </summary>
        /// <param name="TickerVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public JALDETRO.UIFramework.Communication.COMN.TickerWS.DefaultVO updateTicker(JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO TickerVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.updateTicker(TickerVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TickerVO };
                WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO,JALDETRO.UIFramework.Communication.COMN.TickerWS.DefaultVO>((condi) => { return base.updateTicker(condi); });

                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.TickerWS.DefaultVO)WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// 티커 조회
        /// </summary>
        /// <param name="DefaultVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO[] retrieveTickerList(JALDETRO.UIFramework.Communication.COMN.TickerWS.DefaultVO DefaultVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveTickerList(DefaultVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { DefaultVO };
                // Same pattern as createTicker, except the delegate takes the DefaultVO and yields
                // an array, so ReturnValue is cast to TickerVO[].
                WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.COMN.TickerWS.DefaultVO,JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO[]>((condi) => { return base.retrieveTickerList(condi); });

                WaitMessageBox.ShowByModal();

                return (JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// 내티커 조회
        /// </summary>
        /// <param name="DefaultVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO[] retrieveMyTickerList(JALDETRO.UIFramework.Communication.COMN.TickerWS.DefaultVO DefaultVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveMyTickerList(DefaultVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { DefaultVO };
                WaitMessageBox.Subroutine = new System.Func<JALDETRO.UIFramework.Communication.COMN.TickerWS.DefaultVO,JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO[]>((condi) => { return base.retrieveMyTickerList(condi); });

                WaitMessageBox.ShowByModal();

                // A null ReturnValue gives the caller a null array, not an empty one.
                return (JALDETRO.UIFramework.Communication.COMN.TickerWS.TickerVO[])WaitMessageBox.ReturnValue;
            }
        } 
    } 
} 
