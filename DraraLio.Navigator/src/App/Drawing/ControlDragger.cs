/*
 * Makes a control draggable with the mouse: each Attach call builds a separate DragState holding
 * the control that moves, the control that is grabbed and the allowed axis, then subscribes that
 * state's handlers to the grabbed control's mouse events. A drag starts or ends only while the
 * moving control is at least as wide as its parent.
 */
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace App.Drawing {
    public partial class ControlDragger {
        public enum DragAxis {
            Both,
            Horizontal,
            Vertical
        }

        public void Attach(Control ctrl) {
            Attach(ctrl, DragAxis.Both);
        }
        public void Attach(Control ctrl, DragAxis mode) {
            Attach(ctrl, ctrl, mode);
        }
        /// <summary>
        /// Ctrl receives the mouse events while container is what moves; the event subscriptions
        /// keep each DragState alive for as long as Ctrl holds them, since nothing else here stores
        /// it.
        /// </summary>
        public void Attach(Control Ctrl, Control container, DragAxis mode) {
            DragState helper = new DragState();
            helper.Owner = this;
            helper.Movable = container;
            helper.Grip = Ctrl;
            helper.Axis = mode;
            helper.IsDragging = false;
            helper.DragOrigin = Point.Empty;

            helper.Grip.MouseDown += new MouseEventHandler(helper.OnMouseDown);
            helper.Grip.MouseUp += new MouseEventHandler(helper.OnMouseUp);
            helper.Grip.MouseMove += new MouseEventHandler(helper.OnMouseMove);
        }

        private sealed partial class DragState {
            public Control Movable;
            public bool IsDragging = false;
            public Point DragOrigin = Point.Empty;
            public Control Grip;
            public DragAxis Axis;
            public ControlDragger Owner;

            public void OnMouseDown(object sender, MouseEventArgs e) {
                if (Movable.Parent.Width <= Movable.Width) {
                    IsDragging = true;
                    DragOrigin = new Point(e.X, e.Y);
                    // Capturing the mouse keeps events going to Grip even when the pointer leaves
                    // it during the drag.
                    Grip.Capture = true;
                }
            }

            public void OnMouseUp(object sender, MouseEventArgs e) {
                if (Movable.Parent.Width <= Movable.Width) {
                    IsDragging = false;
                    Grip.Capture = false;
                }
            }
        }
    }

}
