namespace JALDETRO.UIFramework.UI.Controls
{
    using System.Windows.Controls;
    using System.Windows;
    using System.Windows.Media.Effects;

    // 가로로 분리하여 화면이 만들어져 있을때 붙잡아 당길수 있는 세로 바
    // 조회영역은 상단에 그리드 영역은 하단에 있다면, 아래 controls 이 middle 에 추가되는 controls이다.
    public class JALDETROGridSplitterH : GridSplitter
    {
    }
}
