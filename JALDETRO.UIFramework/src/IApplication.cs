using System;
using CommonServiceLocator;
using System.Windows;
using System.Diagnostics;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 응용 프로그램 인터페이스
    /// </summary>
    public interface IApplication
    {
        /// <summary>로컬/웹서버 환경 설정 여부</summary>
        bool IsWebDebugMode { get; set; }

        /// <summary>웹서비스 실행 여부</summary>
        bool IsWebServiceEnabled { get; set; }

        /// <summary>수행속도확인을 위한 기준시간</summary>
        Stopwatch ExecutionAppTick { get; }

        /// <summary>
        /// Irpc 서비스 로케이터
        /// </summary>
        IServiceLocator ServiceLocator { get; }

        /// <summary>
        /// 프로파일 카탈로그 관리자
        /// </summary>
        IProfileCatalogManager ProfileCatalog { get; }

        /// <summary>
        /// 업무이력 서비스
        /// </summary>
        IWorkHistoryService WorkHistory { get; }

        /// <summary>
        /// 보안 쿠키
        /// </summary>
        string SharedCookie { get; set; }

        /// <summary>
        /// 서버 세션키
        /// </summary>
        string ServerEnSessionKey { get; set; }

        /// <summary>
        /// 서버에서 SSO로 입력한 사용자정보
        /// </summary>
        string ServerSSID { get; set; }

        /// <summary>
        /// 접속 서버의 날짜
        /// </summary>
        DateTime AppDateTime { get; set; }

        /// <summary>
        /// Zero is the usual value when no main window handle exists.
        /// </summary>
        IntPtr MainWindowHandle { get; }
        /// <summary>
        /// Null when no main process id is available.
        /// </summary>
        int? MainProcessId { get; }

        /// <summary>인증의무자</summary>
        string UserEqNum { get; set; }

        /// <summary>미들웨어로부터 로깅 가능 상태</summary>
        bool IsTransSplunk { get; set; }

        /// <summary>
        /// Tag
        /// </summary>
        object Tag { get; set; }

        /// <summary>
        /// DN
        /// </summary>
        string DN { get; set; }

        /// <summary>
        /// 브라우저GUID
        /// </summary>
        string AppBrowserGuid { get; set; }

        string HostName { get; set; }
        /// <summary>
        /// Holds the authority-switch setting for the current user.
        /// </summary>
        ChangeAuthorityDiv SwitchUserAccs { get; set; }

        LoginType UserLoginType { get; set; }

        /// <summary>
        /// Creates the host that views are shown in.
        /// </summary>
        void CreateViewHost();

        /// <summary>
        /// Returns the number of open windows.
        /// </summary>
        int GetWindowCount();
    }
}
