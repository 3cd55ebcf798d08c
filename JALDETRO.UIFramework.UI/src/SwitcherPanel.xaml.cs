/*
 * Code-behind for a task view whose thumbnail ScrollViewer scrolls by the raw mouse-wheel delta.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// SwitcherPanel.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SwitcherPanel : TaskViewInner
    {
        public SwitcherPanel()
        {
            InitializeComponent();
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();

            // Passing true delivers wheel events even after the ScrollViewer has marked them
            // handled, so this handler always sees them.
            scrViewThumbNail.AddHandler(MouseWheelEvent, new RoutedEventHandler(ScrollViewerMouseWheelH), true);
        }

        //스크롤의 ScrollPerLineValue의 덥값으로 스크롤바 동작을 수정함.
        private void ScrollViewerMouseWheelH(object sender, RoutedEventArgs args)
        {
            MouseWheelEventArgs mouseWheelEvent = (MouseWheelEventArgs)args;

            double delta = mouseWheelEvent.Delta;
            double offset = scrViewThumbNail.VerticalOffset;
            // Wheel up gives a positive delta, so a typical notch of 120 moves the offset up by
            // 120.
            scrViewThumbNail.ScrollToVerticalOffset(offset - delta);
        }
    }
}
