namespace JALDETRO.UIFramework.UI.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    // 초기화 버튼 집합
    // 화면 하단에 초기화 버튼이 있을때 사용됨.
    public class JALDETROBottomResetArea : PaddingStackPanel
    {
    }
}
