using Microsoft.Practices.Composite.Presentation.Commands;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 로그인 화면 제공자 - ILoginViewModel
    /// <para>어플리케이션 초기 구동시 팝업으로 열리는 로그인 화면을 정의 한다.</para>
    /// </summary>
    public interface ILoginViewModel
    {
        /// <summary>
        /// 사용자 정보
        /// </summary>
        UserT User { get; set; }

        /// <summary>
        /// Typed as object so any session representation can be stored.
        /// </summary>
        object UserSession { get; set; }

        /// <summary>
        /// 화면에 로그인 정보 입력 화면 노출
        /// </summary>
        bool? Show();

        /// <summary>
        /// 화면에 로그인 정보 입력 화면 노출
        /// </summary>
        bool? Show(string type);
    }

}
