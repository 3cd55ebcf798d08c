/*
 * Shared read-only strings for the UI: home tab and page titles, a board file type key, user type
 * codes, the ticker separator, default download and alarm settings, and dialog texts for role
 * switching and login failures. The fields are static readonly rather than const, so other
 * assemblies read the value at run time instead of copying it in at build. MessageHelper splits
 * ticker data on Ticker_Separator to get the display text and a notice number.
 */
namespace DraraLio
{
    /// <summary>
    /// UX-UI에서 사용할 전역 상수 정의
    /// </summary>
    public static class GlobalConst
    {
        /// <summary>
        /// 메인화면 닫을 수 없는 항상 최상의 탭, 홈탭
        /// </summary>
        public static readonly string HomeTab = "HOME";

        /// <summary>
        /// 기술지원 페이지 제목
        /// </summary>
        public static readonly string TechSupport = "기술지원";

        /// <summary>
        /// '잠금' 페이지 제목
        /// </summary>
        public static readonly string LockPage = "잠김";

        /// <summary>
        /// '닫기' 페이지 제목
        /// </summary>
        public static readonly string ClosePage = "닫기";

        /// <summary>
        /// 사고사례 공지사항 > 관련파일 참조 file type
        /// </summary>
        public static readonly string BOARDATTC_FILE = "boardattcfile";

        /// <summary>
        /// User type codes are strings, so they must be compared as text, not as numbers.
        /// </summary>
        public static readonly string USER_TPCD_INSIDE = "1";

        public static readonly string USER_TPCD_OUTSIDE = "2";

        /// <summary>
        /// Marks the boundary between ticker display text and its linked notice number; display
        /// text that itself contained this sequence would be cut at its first occurrence.
        /// </summary>
        public static readonly string Ticker_Separator = ";!)@%;";

        public static readonly string Default_Downlad_Path = @"C:\JALDETROSafe"; //다운로드 경로

        /// <summary>
        /// Despite the name this holds a display label, not a path, so code reading it must not try
        /// to open it as a file.
        /// </summary>
        public static readonly string Default_SoundFile_Path = @"기본 알람음"; //사용자 지정 파일. 혹시 기본 알람음을 사용 할 때 판별하기 위함.

        // - 권한 변경 문구 -       
        public static readonly string SwitchUser = "권한 변경";
        public static readonly string SwitchUserIpError = "유효한 아이피 대역이 아닙니다. \r\n권한변경을 수행할 수 없습니다.";

        // - 로그인 경고 문구 -
        public static readonly string SignKoreaCertiInfo = "SignKorea 인증서";
        public static readonly string CertiCheckError = "인증서 체크에 실패하였습니다.";
        public static readonly string CertiCheckErrorInfo = "인증서 로그인 체크 오류";
        public static readonly string PasswordError = "비밀번호 입력오류";
        public static readonly string FindPasswordInfo = "비밀번호 찾기";
        public static readonly string FindPasswordMsg = "비밀번호 5회 오류시 계정이 일시적으로 잠금상태가 됩니다.\r\n비밀번호 찾기 페이지로 이동하시겠습니까?";
        public static readonly string LoginFail = "로그인 실패";
        public static readonly string ConfirmCancellation = "담당자가 확인을 취소하였습니다.";
        public static readonly string CertiFailForcedQuit = "비밀번호 입력회수를 초과하였습니다.\n업무를 종료합니다. 감사합니다.";
        /// <summary>
        /// Certificate password messages, one per failed attempt count; the limit of five is
        /// written into each text, so changing the lockout count means editing all five.
        /// </summary>
        public static readonly string LoginFail1 = "(1/5) 인증서 비밀번호 1회 오류입니다.";
        public static readonly string LoginFail2 = "(2/5) 인증서 비밀번호 2회 오류입니다.";
        public static readonly string LoginFail3 = "(3/5) 인증서 비밀번호 3회 오류입니다.\r\n\r\n5회 입력오류 시 계정이 일시적으로 잠금 상태가 됩니다.\r\n잠금상태가 되면 잠금해제 절차에 따라 잠금을 해제할 수 있습니다.";

        public static readonly string LoginFail4 = "(4/5) 인증서 비밀번호 4회 오류입니다.\r\n\r\n5회 입력오류 시 계정이 일시적으로 잠금 상태가 됩니다.\r\n잠금상태가 되면 잠금해제 절차에 따라 잠금을 해제할 수 있습니다.";

        public static readonly string LoginFail5 = "비밀번호 5회 입력 오류로 인증서가 잠겼습니다.\r\ne-SAFE 홈페이지 > '인증서 잠금해제' 를 통해 잠금해제하기시 바랍니다";

        /// <summary>
        /// Same sequence for account ID passwords; the third and fourth also ask the user to check
        /// the ID before trying again.
        /// </summary>
        public static readonly string LoginIDFail1 = "(1/5) 계정 비밀번호 1회 오류입니다.";
        public static readonly string LoginIDFail2 = "(2/5) 계정 비밀번호 2회 오류입니다.";
        public static readonly string LoginIDFail3 = "(3/5) 계정 비밀번호 3회 오류입니다.\r\n\r\n5회 입력오류 시 계정이 일시적으로 잠금 상태가 됩니다.\r\n잠금상태가 되면 잠금해제 절차에 따라 잠금을 해제할 수 있습니다.\r\n\r\n비밀번호 입력오류 횟수 초과 방지를 위하여 입력하신 아이디가 본인의 정확한 아이디인지 먼저 확인하여 주시기 바랍니다. ";

        public static readonly string LoginIDFail4 = "(4/5) 계정 비밀번호 4회 오류입니다.\r\n\r\n5회 입력오류 시 계정이 일시적으로 잠금 상태가 됩니다.\r\n잠금상태가 되면 잠금해제 절차에 따라 잠금을 해제할 수 있습니다.\r\n\r\n비밀번호 입력오류 횟수 초과 방지를 위하여 입력하신 아이디가 본인의 정확한 아이디인지 먼저 확인하여 주시기 바랍니다. ";

        public static readonly string LoginIDFail5 = "비밀번호 5회 입력 오류로 ID가 잠겼습니다.\r\ne-SAFE 홈페이지 > 'ID/PW찾기' 를 통해 임시비밀번호를 발급받으시기 바랍니다.";
    }
}
