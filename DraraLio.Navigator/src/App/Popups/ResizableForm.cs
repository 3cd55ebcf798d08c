/*
 * Gives a Telerik form a resize cursor at its right and bottom edges, driven by an
 * application-wide mouse filter. OnLoad installs a MouseMessageFilter, which turns each
 * WM_MOUSEMOVE with a changed screen position into a MouseMoved event. _formBase_MouseMove then
 * maps that position onto the form and picks a sizing cursor and a hit-test code. OnClosed
 * detaches the handler and removes the filter, so it relies on OnLoad having created it first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace App.Popups
{
    public partial class ResizableForm : RadForm
    {
        /// <summary>
        /// Last hit-test code chosen by the mouse handler; -1 means the pointer is over no resize
        /// zone.
        /// </summary>
        private int iOldHitTest = -1;
        private bool _showResizeBorder = true;
        /// <summary>
        /// Width in pixels of the right and bottom strips that count as resize edges.
        /// </summary>
        private const int BORDER_SIZE = 5;

        public ResizableForm()
        {

            InitializeComponent();


        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _mouseMoveImplement = new MouseMessageFilter();
            _mouseMoveImplement.MouseMoved += _formBase_MouseMove;
            // The filter sees messages for every window in the application, not only this form.
            System.Windows.Forms.Application.AddMessageFilter(_mouseMoveImplement);
        }


        protected override void OnClosed(EventArgs e)
        {
            _mouseMoveImplement.MouseMoved -= _formBase_MouseMove;
            System.Windows.Forms.Application.RemoveMessageFilter(_mouseMoveImplement);
            base.OnClosed(e);
        }

        private void _formBase_MouseMove(object sender, MouseEventArgs e)
        {
            if (_showResizeBorder == false) return;

            // The designer, non-resizable forms and maximized forms get no sizing cursor.
            if (DesignMode || !Resizable || this.WindowState == FormWindowState.Maximized) return;

            Point p = e.Location;
            // The position comes from Control.MousePosition in screen coordinates, so subtracting
            // the form's Location gives a form-relative offset.
            int x = p.X - this.Location.X;
            int y = p.Y - this.Location.Y;

            // With Width 400, x must exceed 395, so offsets 396 to 399 count as the right edge.
            bool isRight = (x > this.Width - BORDER_SIZE);
            bool isBottom = (y > this.Height - BORDER_SIZE);

            if (isRight && isBottom)
            {
                this.Cursor = Cursors.SizeNWSE;
                iOldHitTest = 17;
            }
            else if (isRight)
            {
                this.Cursor = Cursors.SizeWE;
                iOldHitTest = 11;
            }
            else if (isBottom)
            {
                this.Cursor = Cursors.SizeNS;
                iOldHitTest = 15;
            }
            else
            {
                bool isBottomRight = false;
                if (Resizable)
                {
                    // A 32-pixel square in the lower-right corner also gives diagonal sizing,
                    // widening the small corner formed by the two edge strips.
                    int grip_size = 32;
                    Size fsize = this.Size;
                    Point mp = this.PointToClient(e.Location);
                    Rectangle grip_rect = new Rectangle(fsize.Width - grip_size, fsize.Height - grip_size, grip_size, grip_size);
                    isBottomRight = grip_rect.Contains(mp);
                }

                if (isBottomRight)
                {
                    this.Cursor = Cursors.SizeNWSE;
                    iOldHitTest = 17;
                }
                else
                {
                    // Keeps the form cursor unchanged while the current cursor is an I-beam or
                    // hand.
                    if (Cursor.Current != Cursors.IBeam && Cursor.Current != Cursors.Hand)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    iOldHitTest = -1;
                }
            }
        }

        public virtual void ApplyHost(PowerKind host)
        {
        }
        #region 属性

        public PowerKind Host { get; set; }

        public event EventHandler<MouseEventArgs> PointerDragged;

        /// <summary>
        /// 是否显示改变宽度和高度的边框
        /// </summary>
        public bool Resizable { get; set; }

        protected System.Drawing.Size ResizeGripSize { get; set; }
        #endregion
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private MouseMessageFilter _mouseMoveImplement;
    }

    class MouseMessageFilter : IMessageFilter
    {
        private const int WM_MOUSEMOVE = 0x0200;

        private Point m_lastPos;

        internal event EventHandler<MouseEventArgs> MouseMoved = delegate { };

        #region IMessageFilter 成员

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_MOUSEMOVE)
            {
                // The cursor position is read directly rather than from the message parameters.
                Point mpos = Control.MousePosition;
                // 只有当鼠标位置变化的时候才产生MOUSE MOVE事件
                if (m_lastPos != mpos)
                {
                    m_lastPos = mpos;
                    if (MouseMoved != null) MouseMoved(null, new MouseEventArgs(MouseButtons.None, 0, m_lastPos.X, m_lastPos.Y, 0));
                }
            }

            // Returning false lets every message continue to its normal window.
            return false;
        }

        #endregion
    }
}
