/*
 * Wraps the COMNUserOnetimeWSPortTypeClient so that each of its operations can optionally run
 * behind a modal waiting dialog. Every operation here takes a UserOnetimeVO by ref and returns
 * nothing, so they all follow one shape. With no WaitMessageBox, the base method is called
 * directly and updates the caller's reference itself. Otherwise the argument goes into Arguments,
 * and an Action that calls the base method and stores the updated reference in a captured local
 * goes into Subroutine. ShowByModal then blocks, and afterwards the captured local is written back
 * to the caller.
 */
namespace JALDETRO.UIFramework.Communication
{
    public class COMNUserOnetimeWSPortTypeClient_Extended :
        JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.COMNUserOnetimeWSPortTypeClient,
        IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Null by default, and while it stays null every operation bypasses the dialog. Once set,
        /// each call replaces its Arguments and Subroutine, so a box shared between proxies holds
        /// only the most recent call's setup.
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
        /// Constructors forward unchanged to the base client, and none of them assigns a box.
        /// </summary>
        public COMNUserOnetimeWSPortTypeClient_Extended()
        {
        }

        public COMNUserOnetimeWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public COMNUserOnetimeWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNUserOnetimeWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNUserOnetimeWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// 푸시용 일회용 인증키 취득
        /// </summary>
        /// <param name="UserOnetimeVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public void retrieveOnetime(ref JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO UserOnetimeVO)
        {
            // The direct branch passes the caller's own variable by ref, so the base call can
            // replace it without any copying.
            if (this.WaitMessageBox == null)
            {
                base.retrieveOnetime(ref UserOnetimeVO);
            }
            else
            {
                // Receives the result from inside the delegate. It stays null unless the delegate
                // runs, and in that case the caller's UserOnetimeVO is overwritten with null at
                // the end.
                JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO refParam = null;
                // Single-element array whose one entry is the current object, matching the
                // Action's single parameter.
                WaitMessageBox.Arguments = new object[] { UserOnetimeVO };
                // An Action rather than a Func because the base operation returns nothing; this
                // method never reads ReturnValue, and the result travels through refParam instead.
                WaitMessageBox.Subroutine = new System.Action<JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO>((condi) => 
                {
                    // Calling base avoids re-entering this wrapper, which would reassign the box.
                    // condi is a local copy, so the updated reference is visible outside only
                    // through refParam.
                    base.retrieveOnetime(ref condi);
                    refParam = condi;
                });

                // refParam is read only after this returns, so the write-back depends on the
                // delegate having finished by then.
                WaitMessageBox.ShowByModal();

                // Example: if the service replaces the object with a new UserOnetimeVO, the caller
                // now holds that new object; if the delegate never ran, the caller holds null.
                UserOnetimeVO = refParam;
            }
        }
        /// <summary>
        /// 푸시수신 채널 생성
        /// </summary>
        /// <param name="UserOnetimeVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public void createNotiRecvWay(ref JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO UserOnetimeVO)
        {
            if (this.WaitMessageBox == null)
            {
                base.createNotiRecvWay(ref UserOnetimeVO);
            }
            else
            {
                // Same write-back pattern as retrieveOnetime; because refParam starts at null, a
                // call that never runs the delegate clears the caller's reference.
                JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO refParam = null;
                WaitMessageBox.Arguments = new object[] { UserOnetimeVO };
                WaitMessageBox.Subroutine = new System.Action<JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO>((condi) => 
                {
                    // base.createNotiRecvWay may replace condi, and only the copy into refParam
                    // lets that replacement reach the caller.
                    base.createNotiRecvWay(ref condi);
                    refParam = condi;
                });

                WaitMessageBox.ShowByModal();

                UserOnetimeVO = refParam;
            }
        }
        /// <summary>
        /// 푸시수신 방법 조회
        /// </summary>
        /// <param name="UserOnetimeVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public void retrieveNotiRecvWay(ref JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO UserOnetimeVO)
        {
            if (this.WaitMessageBox == null)
            {
                // The direct call uses the caller's variable, so the effect is identical to
                // calling the base client.
                base.retrieveNotiRecvWay(ref UserOnetimeVO);
            }
            else
            {
                JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO refParam = null;
                WaitMessageBox.Arguments = new object[] { UserOnetimeVO };
                WaitMessageBox.Subroutine = new System.Action<JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO>((condi) => 
                {
                    // Goes through base so the service is reached rather than this wrapper again.
                    base.retrieveNotiRecvWay(ref condi);
                    refParam = condi;
                });

                WaitMessageBox.ShowByModal();

                // Write-back happens after ShowByModal returns, and only at that point does the
                // caller see the retrieved data.
                UserOnetimeVO = refParam;
            }
        }
        /// <summary>
        /// 푸시수신 방법 수정
        /// </summary>
        /// <param name="UserOnetimeVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public void updateNotiRecvWay(ref JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO UserOnetimeVO)
        {
            if (this.WaitMessageBox == null)
            {
                base.updateNotiRecvWay(ref UserOnetimeVO);
            }
            else
            {
                JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO refParam = null;
                WaitMessageBox.Arguments = new object[] { UserOnetimeVO };
                WaitMessageBox.Subroutine = new System.Action<JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO>((condi) => 
                {
                    // The delegate gets the object from Arguments as condi; any replacement made
                    // by the base call is copied out through refParam.
                    base.updateNotiRecvWay(ref condi);
                    refParam = condi;
                });

                WaitMessageBox.ShowByModal();

                // The caller's reference becomes whatever the delegate stored, or null if it did
                // not run.
                UserOnetimeVO = refParam;
            }
        }
        /// <summary>
        /// 푸시수신 방법 삭제
        /// </summary>
        /// <param name="UserOnetimeVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public void deleteNotiRecvWay(ref JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO UserOnetimeVO)
        {
            if (this.WaitMessageBox == null)
            {
                base.deleteNotiRecvWay(ref UserOnetimeVO);
            }
            else
            {
                JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO refParam = null;
                WaitMessageBox.Arguments = new object[] { UserOnetimeVO };
                WaitMessageBox.Subroutine = new System.Action<JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO>((condi) => 
                {
                    // Same capture pattern; deleting still takes the object by ref, so a replaced
                    // object is copied back out.
                    base.deleteNotiRecvWay(ref condi);
                    refParam = condi;
                });

                WaitMessageBox.ShowByModal();

                // As in the other operations, a delegate that never ran leaves the caller holding
                // null here.
                UserOnetimeVO = refParam;
            }
        }
        /// <summary>
        /// 다른브라우저 옵션 컨텐츠 생성
        /// </summary>
        /// <param name="UserOnetimeVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public void createAppbrowOptionContent(ref JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO UserOnetimeVO)
        {
            if (this.WaitMessageBox == null)
            {
                base.createAppbrowOptionContent(ref UserOnetimeVO);
            }
            else
            {
                JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO refParam = null;
                WaitMessageBox.Arguments = new object[] { UserOnetimeVO };
                WaitMessageBox.Subroutine = new System.Action<JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO>((condi) => 
                {
                    // Calls the base method so that this wrapper's dialog setup is not repeated
                    // inside the dialog.
                    base.createAppbrowOptionContent(ref condi);
                    refParam = condi;
                });

                WaitMessageBox.ShowByModal();

                UserOnetimeVO = refParam;
            }
        }
        /// <summary>
        /// 다른브라우저 옵션 컨텐츠 조회
        /// </summary>
        /// <param name="UserOnetimeVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public void retrieveAppbrowOptionContent(ref JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO UserOnetimeVO)
        {
            if (this.WaitMessageBox == null)
            {
                base.retrieveAppbrowOptionContent(ref UserOnetimeVO);
            }
            else
            {
                JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO refParam = null;
                WaitMessageBox.Arguments = new object[] { UserOnetimeVO };
                WaitMessageBox.Subroutine = new System.Action<JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO>((condi) => 
                {
                    // condi starts as the caller's object taken from Arguments; the base call may
                    // replace it before it is stored in refParam.
                    base.retrieveAppbrowOptionContent(ref condi);
                    refParam = condi;
                });

                WaitMessageBox.ShowByModal();

                UserOnetimeVO = refParam;
            }
        }
        /// <summary>
        /// 다른브라우저 옵션 컨텐츠 수정
        /// </summary>
        /// <param name="UserOnetimeVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public void updateAppbrowOptionContent(ref JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO UserOnetimeVO)
        {
            if (this.WaitMessageBox == null)
            {
                base.updateAppbrowOptionContent(ref UserOnetimeVO);
            }
            else
            {
                JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO refParam = null;
                WaitMessageBox.Arguments = new object[] { UserOnetimeVO };
                WaitMessageBox.Subroutine = new System.Action<JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO>((condi) => 
                {
                    // The updated object reaches the caller only through refParam, not through
                    // ReturnValue.
                    base.updateAppbrowOptionContent(ref condi);
                    refParam = condi;
                });

                WaitMessageBox.ShowByModal();

                UserOnetimeVO = refParam;
            }
        }
        /// <summary>
        /// 다른브라우저 옵션 컨텐츠 삭제
        /// </summary>
        /// <param name="UserOnetimeVO">WS 파라미터 값 객체</param>
        /// <returns>WS 결과 값 객체</returns>
        public void deleteAppbrowOptionContent(ref JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO UserOnetimeVO)
        {
            if (this.WaitMessageBox == null)
            {
                base.deleteAppbrowOptionContent(ref UserOnetimeVO);
            }
            else
            {
                JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO refParam = null;
                WaitMessageBox.Arguments = new object[] { UserOnetimeVO };
                WaitMessageBox.Subroutine = new System.Action<JALDETRO.UIFramework.Communication.COMN.UserOnetimeWS.UserOnetimeVO>((condi) => 
                {
                    // Last operation of the same shape: base call on the local copy, then the
                    // result is stored in refParam for the write-back.
                    base.deleteAppbrowOptionContent(ref condi);
                    refParam = condi;
                });

                WaitMessageBox.ShowByModal();

                // Replaces the caller's reference with the delegate's result, or with null if the
                // delegate did not run before ShowByModal returned.
                UserOnetimeVO = refParam;
            }
        }
    } 
} 
