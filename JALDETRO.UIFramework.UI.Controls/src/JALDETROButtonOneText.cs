namespace JALDETRO.UIFramework.UI.Controls
{
    using System.Windows.Controls;
    using System.Windows;
    using System.Windows.Media.Effects;

    // 조회하기 버튼으로 사용되는 controls
    public class JALDETROButtonOneText : JALDETROButtonBase
    {
    }
}
