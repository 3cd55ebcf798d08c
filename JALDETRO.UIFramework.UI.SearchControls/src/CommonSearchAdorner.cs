using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Frame drawn around a lookup's popup grid (on its adorner layer), so the list stands out from
    /// the screen below it.
    /// </summary>
    public class CommonSearchAdorner : Adorner
    {
        private static readonly Pen FramePen = CreatePen();

        public CommonSearchAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            IsHitTestVisible = false;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            Rect frame = new Rect(AdornedElement.RenderSize);
            drawingContext.DrawRectangle(null, FramePen, frame);
        }

        private static Pen CreatePen()
        {
            Pen pen = new Pen(new SolidColorBrush(Color.FromRgb(0x7A, 0x8C, 0xA5)), 1);
            pen.Freeze();
            return pen;
        }
    }
}
