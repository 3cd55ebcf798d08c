using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Alerts
{
    /// <summary>
    /// A drop-down window that shows one control (e.g. the list under a search box). It does not
    /// take the focus or the keyboard when shown, so typing goes on in the control that opened
    /// it (a ToolStripDropDown would capture the keyboard). With AutoClose on it hides when the
    /// mouse is pressed outside it and outside the control that opened it. Close only hides it,
    /// so it can be shown again.
    /// </summary>
    public class ReportRecord : Form, IMessageFilter
    {
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_MBUTTONDOWN = 0x0207;
        private const int WM_NCLBUTTONDOWN = 0x00A1;

        private readonly Control content;
        private bool filtering;

        public ReportRecord(Control content)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.AutoClose = true;
            this.content = content;
            this.Size = content.Size;
            content.Dock = DockStyle.Fill;
            this.Controls.Add(content);
        }

        /// <summary>Raised when the drop-down is shown.</summary>
        public event EventHandler Opened;

        /// <summary>Raised when the drop-down is hidden.</summary>
        public new event ToolStripDropDownClosedEventHandler Closed;

        /// <summary>Whether a mouse press elsewhere hides the drop-down.</summary>
        public bool AutoClose { get; set; }

        /// <summary>The control that opens the drop-down: a press on it does not hide it.</summary>
        public Control Opener { get; set; }

        public Control Content
        {
            get { return this.content; }
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>Shows the drop-down at a point given relative to the control.</summary>
        public void Show(Control owner, Point location)
        {
            this.Opener = owner;
            this.Font = owner.Font;
            this.Show(owner.PointToScreen(location));
        }

        /// <summary>Shows the drop-down with its top-left corner at a point of the screen.</summary>
        public void Show(Point screenLocation)
        {
            this.Location = screenLocation;
            if (this.Visible)
            {
                return;
            }
            Control focused = FindFocused();
            TextBoxBase text = focused as TextBoxBase;
            int selectionStart = text == null ? 0 : text.SelectionStart;
            int selectionLength = text == null ? 0 : text.SelectionLength;
            this.Show();
            // Where showing a window moves the focus to it anyway (Mono), it goes back, with the
            // caret where it was.
            if (focused != null && !focused.Focused)
            {
                Form form = focused.FindForm();
                if (form != null)
                {
                    form.Activate();
                }
                focused.Focus();
                if (text != null)
                {
                    text.Select(selectionStart, selectionLength);
                }
            }
        }

        /// <summary>The control that has the focus in the program's other windows, if any.</summary>
        private static Control FindFocused()
        {
            foreach (Form form in Application.OpenForms)
            {
                Control focused = form is ReportRecord ? null : FindFocused(form);
                if (focused != null)
                {
                    return focused;
                }
            }
            return null;
        }

        private static Control FindFocused(Control parent)
        {
            if (parent.Focused)
            {
                return parent;
            }
            foreach (Control child in parent.Controls)
            {
                Control focused = FindFocused(child);
                if (focused != null)
                {
                    return focused;
                }
            }
            return null;
        }

        /// <summary>
        /// Shows the drop-down below the control, as wide as it, with the content's height.
        /// </summary>
        public void ShowBelow(Control owner)
        {
            this.Size = new Size(owner.Width, this.Content.Height);
            this.Show(owner, new Point(0, owner.Height));
        }

        /// <summary>Hides the drop-down (it stays ready to be shown again).</summary>
        public new void Close()
        {
            this.Hide();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible && !this.filtering)
            {
                this.filtering = true;
                Application.AddMessageFilter(this);
                if (this.Opened != null)
                {
                    this.Opened(this, EventArgs.Empty);
                }
            }
            else if (!this.Visible && this.filtering)
            {
                this.filtering = false;
                Application.RemoveMessageFilter(this);
                if (this.Closed != null)
                {
                    this.Closed(this, new ToolStripDropDownClosedEventArgs(ToolStripDropDownCloseReason.CloseCalled));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (this.filtering)
            {
                this.filtering = false;
                Application.RemoveMessageFilter(this);
            }
            base.Dispose(disposing);
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (this.AutoClose && this.Visible
                && (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN || m.Msg == WM_MBUTTONDOWN || m.Msg == WM_NCLBUTTONDOWN)
                && !this.IsPressOn(m.HWnd, this) && !this.IsPressOn(m.HWnd, this.Opener))
            {
                // Hidden after the message: hiding removes this filter, which must not happen
                // while the filters are being run.
                this.BeginInvoke(new MethodInvoker(this.Hide));
            }
            return false;
        }

        private bool IsPressOn(IntPtr handle, Control target)
        {
            if (target == null)
            {
                return false;
            }
            for (Control control = Control.FromChildHandle(handle); control != null; control = control.Parent)
            {
                if (control == target)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
