// Stand-in for Telerik UI for WinForms, written from its callers in DraraLio.Navigator (not Telerik's code).
// The simple controls on their Windows Forms counterparts: RadForm (Form), RadTextBox (TextBox,
// with a hint text while empty), RadButton (Button), RadPanel (Panel that shows its Text),
// RadLabel (Label), RadGridView (DataGridView with a cancellable CurrentRowChanging), the context
// menu (ContextMenuStrip) with RadMenuItem (ToolStripMenuItem), and RadDesktopAlert (a small
// topmost window at the bottom right of the screen that closes by itself).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form
    {
    }

    public class RadButton : Button
    {
    }

    public class RadLabel : Label
    {
    }

    /// <summary>A panel that draws its Text.</summary>
    public class RadPanel : Panel
    {
        public RadPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = new Rectangle(Padding.Left + 2, Padding.Top, ClientSize.Width - Padding.Horizontal - 4, ClientSize.Height - Padding.Vertical);
            TextPrimitive.Draw(e.Graphics, Text, Font, bounds, Enabled ? ForeColor : SystemColors.GrayText, ContentAlignment.MiddleLeft);
        }
    }

    public class RadTextBox : TextBox, RadControl
    {
        private const int WM_PAINT = 0x000F;
        private readonly ItemToolTip itemToolTip;
        private string nullText = "";
        private bool loaded;

        public RadTextBox()
        {
            ShowItemToolTips = true;
            itemToolTip = new ItemToolTip(this);
            ElementTree = new RadElementTree(this);
        }

        /// <summary>Raised when the pointer comes onto the box; the text set is shown as its tooltip.</summary>
        public event ToolTipTextNeededEventHandler ToolTipTextNeeded;

        /// <summary>A hint drawn in grey while the box is empty and has no focus.</summary>
        [DefaultValue("")]
        public string NullText
        {
            get { return nullText; }
            set
            {
                nullText = value ?? "";
                Invalidate();
            }
        }

        public bool ShowItemToolTips { get; set; }

        public RadElementTree ElementTree { get; private set; }

        /// <summary>Called once, when the control is first created, with its size.</summary>
        protected virtual void OnLoad(Size desiredSize)
        {
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!loaded)
            {
                loaded = true;
                OnLoad(Size);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (ShowItemToolTips)
            {
                itemToolTip.PointerOver(this, "", ToolTipTextNeeded);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            itemToolTip.Reset();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && nullText.Length > 0 && TextLength == 0 && !Focused && IsHandleCreated)
            {
                using (Graphics g = CreateGraphics())
                {
                    TextPrimitive.Draw(g, nullText, Font, new Rectangle(1, 0, ClientSize.Width - 2, ClientSize.Height), SystemColors.GrayText, ContentAlignment.MiddleLeft);
                }
            }
        }
    }

    public delegate void CurrentRowChangingEventHandler(object sender, CurrentRowChangingEventArgs e);

    public class CurrentRowChangingEventArgs : CancelEventArgs
    {
        public CurrentRowChangingEventArgs(DataGridViewRow currentRow, DataGridViewRow newRow)
        {
            CurrentRow = currentRow;
            NewRow = newRow;
        }

        public DataGridViewRow CurrentRow { get; private set; }

        public DataGridViewRow NewRow { get; private set; }
    }

    public class RadGridView : DataGridView
    {
        /// <summary>
        /// Raised before the current row moves to another row; setting Cancel keeps the current
        /// row. The first current row of a grid, and clearing it, are not announced.
        /// </summary>
        public event CurrentRowChangingEventHandler CurrentRowChanging;

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            int currentRow = CurrentCellAddress.Y;
            CurrentRowChangingEventHandler handler = CurrentRowChanging;
            if (handler != null && currentRow >= 0 && rowIndex >= 0 && rowIndex != currentRow && currentRow < Rows.Count && rowIndex < Rows.Count)
            {
                CurrentRowChangingEventArgs args = new CurrentRowChangingEventArgs(Rows[currentRow], Rows[rowIndex]);
                handler(this, args);
                if (args.Cancel)
                {
                    return false;
                }
            }
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }
    }

    public enum RadPopupCloseReason
    {
        AppFocusChange,
        Mouse,
        Keyboard,
        CloseCalled
    }

    /// <summary>The drop-down of a context menu.</summary>
    public class RadDropDownMenu : ContextMenuStrip
    {
        public RadDropDownMenu()
        {
        }

        public RadDropDownMenu(IContainer container)
            : base(container)
        {
        }

        public void ClosePopup(RadPopupCloseReason reason)
        {
            ToolStripDropDownCloseReason closeReason;
            switch (reason)
            {
                case RadPopupCloseReason.AppFocusChange: closeReason = ToolStripDropDownCloseReason.AppFocusChange; break;
                case RadPopupCloseReason.Mouse: closeReason = ToolStripDropDownCloseReason.AppClicked; break;
                case RadPopupCloseReason.Keyboard: closeReason = ToolStripDropDownCloseReason.Keyboard; break;
                default: closeReason = ToolStripDropDownCloseReason.CloseCalled; break;
            }
            Close(closeReason);
        }
    }

    public class RadContextMenu : Component
    {
        public RadContextMenu()
        {
            DropDown = new RadDropDownMenu();
            DropDown.Closed += delegate(object sender, ToolStripDropDownClosedEventArgs e)
            {
                EventHandler handler = DropDownClosed;
                if (handler != null)
                {
                    handler(this, e);
                }
            };
        }

        public RadContextMenu(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public event EventHandler DropDownClosed;

        public RadDropDownMenu DropDown { get; private set; }

        public ToolStripItemCollection Items
        {
            get { return DropDown.Items; }
        }

        /// <summary>Shows the menu at a point given in the control's client coordinates.</summary>
        public void Show(Control control, Point location)
        {
            DropDown.Show(control, location);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DropDown.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class RadMenuItem : ToolStripMenuItem
    {
        private bool loaded;

        public RadMenuItem()
        {
        }

        public RadMenuItem(string text)
            : base(text)
        {
        }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public ContentAlignment ImageAlignment
        {
            get { return ImageAlign; }
            set { ImageAlign = value; }
        }

        public Orientation TextOrientation
        {
            get { return TextDirection == ToolStripTextDirection.Horizontal ? Orientation.Horizontal : Orientation.Vertical; }
            set { TextDirection = value == Orientation.Horizontal ? ToolStripTextDirection.Horizontal : ToolStripTextDirection.Vertical90; }
        }

        /// <summary>The type whose look the item takes (the stand-in has one look for all items).</summary>
        protected virtual Type ThemeEffectiveType
        {
            get { return GetType(); }
        }

        /// <summary>Called once, when the item is first placed in a menu.</summary>
        protected virtual void OnLoaded()
        {
        }

        protected override void OnOwnerChanged(EventArgs e)
        {
            base.OnOwnerChanged(e);
            if (!loaded && Owner != null)
            {
                loaded = true;
                OnLoaded();
            }
        }
    }

    /// <summary>A line of text inside an element, e.g. in a desktop alert.</summary>
    public class RadLabelElement : RadElement
    {
        private string text = "";

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                Invalidate();
            }
        }
    }

    /// <summary>
    /// A notification shown at the bottom right of the screen without taking focus. It shows the
    /// caption, the content text and the visible RadLabelElements of Popup.ContentElement, one per
    /// line, and hides itself after AutoCloseDelay seconds or on a click.
    /// </summary>
    public class RadDesktopAlert : Component
    {
        public RadDesktopAlert()
        {
            AutoCloseDelay = 10;
            Popup = new DesktopAlertPopup(this);
        }

        public RadDesktopAlert(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public string CaptionText { get; set; }

        [DefaultValue(10)]
        public int AutoCloseDelay { get; set; }

        public DesktopAlertPopup Popup { get; private set; }

        public void Show()
        {
            Popup.ShowAlert();
        }

        public void Hide()
        {
            Popup.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Popup.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class DesktopAlertPopup : Form
    {
        private const int AlertWidth = 320;
        private const int CaptionHeight = 24;
        private const int Gap = 8;
        private readonly RadDesktopAlert alert;
        private readonly Timer closeTimer;

        internal DesktopAlertPopup(RadDesktopAlert alert)
        {
            this.alert = alert;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            BackColor = SystemColors.Info;
            ForeColor = SystemColors.InfoText;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ContentElement = new RadElement();
            ContentElement.Host = this;
            closeTimer = new Timer();
            closeTimer.Tick += delegate
            {
                closeTimer.Stop();
                Hide();
            };
        }

        /// <summary>Holds the label elements shown under the caption and content text.</summary>
        public RadElement ContentElement { get; private set; }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        internal void ShowAlert()
        {
            int lineHeight = TextRenderer.MeasureText("Ag", Font).Height + 2;
            int lines = 0;
            foreach (string line in Lines())
            {
                lines++;
            }
            Size = new Size(AlertWidth, CaptionHeight + Gap * 2 + Math.Max(1, lines) * lineHeight);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - Gap, area.Bottom - Height - Gap);
            Invalidate();
            if (!Visible)
            {
                Show();
            }
            closeTimer.Stop();
            if (alert.AutoCloseDelay > 0)
            {
                closeTimer.Interval = alert.AutoCloseDelay * 1000;
                closeTimer.Start();
            }
        }

        private System.Collections.Generic.IEnumerable<string> Lines()
        {
            foreach (RadElement element in ContentElement.Children)
            {
                RadLabelElement label = element as RadLabelElement;
                if (label != null && label.Visibility == ElementVisibility.Visible && label.Text.Length > 0)
                {
                    yield return label.Text;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            using (Brush brush = new SolidBrush(SystemColors.ActiveCaption))
            {
                e.Graphics.FillRectangle(brush, caption);
            }
            caption.Inflate(-Gap, 0);
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                TextPrimitive.Draw(e.Graphics, alert.CaptionText, bold, caption, SystemColors.ActiveCaptionText, ContentAlignment.MiddleLeft);
            }
            int lineHeight = TextRenderer.MeasureText("Ag", Font).Height + 2;
            int y = CaptionHeight + Gap;
            foreach (string line in Lines())
            {
                TextPrimitive.Draw(e.Graphics, line, Font, new Rectangle(Gap, y, Width - Gap * 2, lineHeight), ForeColor, ContentAlignment.MiddleLeft);
                y += lineHeight;
            }
            e.Graphics.DrawRectangle(SystemPens.WindowFrame, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            closeTimer.Stop();
            Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                closeTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
