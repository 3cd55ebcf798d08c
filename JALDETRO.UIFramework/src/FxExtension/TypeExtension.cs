using System;

namespace JALDETRO.UIFramework.FxExtension
{
    /// <summary>
    /// System.Type에 대한 어플리케이션 Extension 기능
    /// </summary>
    public static class TypeExtension
    {
        /// <summary>
        /// 현재 System.Type의 FullName에서 .을 제거한 문자열을 반환하는 확장 함수
        /// 사용법 = typeof(Control).FullNameWithoutDot()
        /// </summary>
        public static string FullNameWithoutDot(this Type type)
        {
            // For example, "System.Windows.Controls.Control" becomes
            // "SystemWindowsControlsControl".
            return type.FullName.Replace(".", "");
        }

    }
}
