using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Drawing {
    public partial class ControlDragger {
        private sealed partial class DragState {
            /// <summary>
            /// Moves the strip by the pointer's travel from DragOrigin along the allowed axis, kept
            /// so that the strip still covers its parent (it never leaves a gap at either end).
            /// </summary>
            public void OnMouseMove(object sender, MouseEventArgs e) {
                if (!IsDragging) {
                    return;
                }
                int left = Movable.Left;
                int top = Movable.Top;
                if (Axis != DragAxis.Vertical) {
                    left = Math.Min(0, Math.Max(Movable.Parent.Width - Movable.Width, left + e.X - DragOrigin.X));
                }
                if (Axis != DragAxis.Horizontal) {
                    top = Math.Min(0, Math.Max(Movable.Parent.Height - Movable.Height, top + e.Y - DragOrigin.Y));
                }
                Movable.Location = new Point(left, top);
            }
        }
    }
}
