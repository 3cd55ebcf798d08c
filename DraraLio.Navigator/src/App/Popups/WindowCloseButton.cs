using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using App.Controls;

namespace App.Popups
{
    /// <summary>
    /// The ✕ at the right end of a popup's title bar. A click raises <c>close</c> (the same
    /// handler list as AddClickHandler). It draws its own cross, so it needs no images.
    /// </summary>
    public class WindowCloseButton : HoverImagePanel
    {
        public WindowCloseButton()
        {
            Size = new Size(20, 20);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public event EventHandler close
        {
            add { AddClickHandler(value); }
            remove { RemoveClickHandler(value); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int side = Math.Min(Width, Height) / 3;
            if (side <= 0)
            {
                return;
            }
            int x = (Width - side) / 2;
            int y = (Height - side) / 2;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(ForeColor, 2f))
            {
                e.Graphics.DrawLine(pen, x, y, x + side, y + side);
                e.Graphics.DrawLine(pen, x + side, y, x, y + side);
            }
        }
    }
}
