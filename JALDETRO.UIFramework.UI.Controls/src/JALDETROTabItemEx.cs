/*
 * Tab item that ignores mouse presses made while the middle button is down, marking them handled
 * so base tab handling never sees them.
 */
namespace JALDETRO.UIFramework.UI.Controls
{
    using System.Windows.Input;
    using Infragistics.Windows.Controls;

    // 마우스 가운데 버튼 클릭은 처리하지 않는다.
    public class JALDETROTabItemEx : TabItemEx
    {
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            if (e.MiddleButton == MouseButtonState.Pressed)
            {
                e.Handled = true;
                return;
            }
            base.OnMouseDown(e);
        }
    }
}
