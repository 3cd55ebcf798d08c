using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.LoggerTrace;

namespace JALDETRO.UIFramework.Communication.CUMG.UserMngtWS
{
    /// <summary>
    /// 사용자관리 WS클라이언트 정의
    /// </summary>
    public class UserMngtClient : EndpointClientFactory<UserMngt>, UserMngt
    {
        /// <summary>
        /// 사용자 신청종결 정보를 조회 한다.
        /// </summary>
        /// <param name="UserTmnAskUbSchCondiVO">조회조건</param>
        public UserTmnAskUbSchResultVO[] retrieveUserTmnAsk(UserTmnAskUbSchCondiVO UserTmnAskUbSchCondiVO)
        {
            // The trace is written before the remote call, so the call is logged even when the
            // channel throws. this.GetType() records the runtime type, so a derived client traces
            // under its own name.
            Module.Trace(this.GetType(), TraceLevel.Info);
            // The condition object is passed to the channel as given, with no null check or copy
            // here. Any service fault or communication exception reaches the caller unchanged.
            return this.Channel.retrieveUserTmnAsk(UserTmnAskUbSchCondiVO);
        }

        /// <summary>
        /// 업무담당자/업무관리자/사용자 인가신청 정보를 조회 한다.
        /// </summary>
        /// <param name="UserAuthAskUbMgrAuthRegiUbSchCondiVO">조회조건</param>
        public UserAuthAskUbMgrAuthRegiUbSchResultVO[] retrieveMgrAuthRegi(UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO)
        {
            Module.Trace(this.GetType(), TraceLevel.Info);
            // The result is an array. The response contract maps each element to a repeated XML
            // element named after the result type.
            return this.Channel.retrieveMgrAuthRegi(UserAuthAskUbMgrAuthRegiUbSchCondiVO);
        }

        /// <summary>
        /// 사용자인가신청정보를 저장 한다.
        /// </summary>
        /// <param name="UserAuthAskUbSchVO">사용자인가신청정보</param>
        public AskProcResultVO saveUserAuthRegi(UserAuthAskUbSchVO UserAuthAskUbSchVO)
        {
            Module.Trace(this.GetType(), TraceLevel.Info);
            // The save and apply calls return an AskProcResultVO from the service. Callers must
            // inspect it, because this method does not interpret it.
            return this.Channel.saveUserAuthRegi(UserAuthAskUbSchVO);
        }

        /// <summary>
        /// 사용자인가신청정보를 조회 한다.
        /// </summary>
        /// <param name="UserAuthRegiUbSchCondiVO">조회조건</param>
        public UserAuthRegiUbSchResultVO retrieveUserAuthRegi(UserAuthRegiUbSchCondiVO UserAuthRegiUbSchCondiVO)
        {
            Module.Trace(this.GetType(), TraceLevel.Info);
            return this.Channel.retrieveUserAuthRegi(UserAuthRegiUbSchCondiVO);
        }

        /// <summary>
        /// 사용자단말 신청정보를 신청한다.
        /// </summary>
        /// <param name="UserTmnUbSchVO">사용자단말정보</param>
        public AskProcResultVO applyUserTmn(UserTmnUbSchVO UserTmnUbSchVO)
        {
            Module.Trace(this.GetType(), TraceLevel.Info);
            // This returns the same AskProcResultVO type as saveUserAuthRegi, so both requests can
            // share result handling.
            return this.Channel.applyUserTmn(UserTmnUbSchVO);
        }

        /// <summary>
        /// 사용자단말 등록정보를 조회한다.
        /// </summary>
        /// <param name="UserTmnUbSchCondiVO">조회조건</param>
        public UserTmnUbSchResultVO retrieveUserTmn(UserTmnUbSchCondiVO UserTmnUbSchCondiVO)
        {
            Module.Trace(this.GetType(), TraceLevel.Info);
            return this.Channel.retrieveUserTmn(UserTmnUbSchCondiVO);
        }

        /// <summary>
        /// 사용자환경 설정정보를 관리자단말위치인증 신청(ASK_CD - 12)으로 조회한다.
        /// </summary>
        /// <param name="UserEnvSetupAllinMngrSchUbSchCondiVO">조회조건</param>
        public UserEnvSetupAllinMngrSchUbSchResultVO[] retrieveUserEnvSetupAllinMngr(UserEnvSetupAllinMngrSchUbSchCondiVO UserEnvSetupAllinMngrSchUbSchCondiVO)
        {
            Module.Trace(this.GetType(), TraceLevel.Info);
            // The condition is sent under the element name the request contract fixes. Renaming
            // the parameter type's element would break the wire format.
            return this.Channel.retrieveUserEnvSetupAllinMngr(UserEnvSetupAllinMngrSchUbSchCondiVO);
        }

        /// <summary>
        /// 최근에 단말위치인증된 사용자환경 정보 조회 한다.
        /// </summary>
        /// <param name="UserRegiUbSchCondiVO">조회조건</param>
        public UserEnvSetupOapprIpUbSchResultVO[] retrieveUserEnvSetupOapprIp(UserRegiUbSchCondiVO UserRegiUbSchCondiVO)
        {
            Module.Trace(this.GetType(), TraceLevel.Info);
            // This takes the same condition type as retrieveUser but returns an array of
            // environment-setup rows.
            return this.Channel.retrieveUserEnvSetupOapprIp(UserRegiUbSchCondiVO);
        }

        /// <summary>
        /// 사용자등록정보를 조회 한다.
        /// </summary>
        /// <param name="UserRegiUbSchCondiVO">조회조건</param>
        public UserRegiUbSchResultVO retrieveUser(UserRegiUbSchCondiVO UserRegiUbSchCondiVO)
        {
            Module.Trace(this.GetType(), TraceLevel.Info);
            return this.Channel.retrieveUser(UserRegiUbSchCondiVO);
        }

        /// <summary>
        /// 사용자지정 전결 회선(URI)에 대한 결재자(UR) 정보를 조회한다.
        /// </summary>
        /// <param name="ApprFwdMngtSchUbSchResultVO">조회조건</param>
        public ApprFwdMngtSchUbSchResultVO retrieveApprFwd(ApprFwdMngtSchUbSchCondiVO ApprFwdMngtSchUbSchResultVO)
        {
            Module.Trace(this.GetType(), TraceLevel.Info);
            // The request wrapper carries this value as ApprFwdMngtSchUbSchCondiVO. The parameter
            // name does not affect the message.
            return this.Channel.retrieveApprFwd(ApprFwdMngtSchUbSchResultVO);
        }

        /// <summary>
        /// 사용자지정 전결 회선(URI)에 대한 결재자(UR) 정보를 갱신한다.
        /// </summary>
        /// <param name="DefaultVO">갱신하는 정보</param>
        public DefaultVO updateApprFwd(DefaultVO DefaultVO)
        {
            Module.Trace(this.GetType(), TraceLevel.Info);
            // The same DefaultVO type is used for both the request and the response of this
            // update.
            return this.Channel.updateApprFwd(DefaultVO);
        }
    }
}
