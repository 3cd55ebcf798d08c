using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Popups
{
    /// <summary>
    /// A grip strip: pressing the left button on it and moving the pointer further than the
    /// system drag distance raises <c>PointerDragged</c> once per press.
    /// </summary>
    public class DragHandle : Control
    {
        private Point pressPoint;
        private bool pressed;

        public DragHandle()
        {
            Size = new Size(16, 16);
            Cursor = Cursors.SizeAll;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public event EventHandler PointerDragged;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            pressed = e.Button == MouseButtons.Left;
            pressPoint = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Size drag = SystemInformation.DragSize;
            if (pressed && (Math.Abs(e.X - pressPoint.X) > drag.Width / 2 || Math.Abs(e.Y - pressPoint.Y) > drag.Height / 2))
            {
                pressed = false;
                EventHandler handler = PointerDragged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            pressed = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush brush = new SolidBrush(ForeColor))
            {
                for (int y = 3; y + 2 <= Height - 2; y += 4)
                {
                    for (int x = 3; x + 2 <= Width - 2; x += 4)
                    {
                        e.Graphics.FillRectangle(brush, x, y, 2, 2);
                    }
                }
            }
        }
    }
}
