namespace JALDETRO.UIFramework.UI.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    // 입력버튼 집합
    // 화면 좌하단에 입력버튼이 있을때 사용됨.
    public class JALDETROBottomCommitArea : PaddingStackPanel
    {
    }
}
