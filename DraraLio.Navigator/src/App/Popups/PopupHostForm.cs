/*
 * Hosts a UserControl inside a popup window. Each constructor path runs InitializeComponent once,
 * then one of the fit routines docks the control into panel4 and sizes the window around it. The
 * fit routines also wire the title panel (and panel2 when present) to OnMouseDown for dragging,
 * and route the winClose close event and the Escape key to btnCancel_Click. They also hook
 * OnLoadTabMenu, which places the close button once the final size is known. Callers choose modal
 * or modeless display through the Show wrappers.
 */
#region Using
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


#endregion
namespace App.Popups
{
    public partial class PopupHostForm : Form
    {
        #region Fields
        public bool IsPinned = false;
        /// <summary>
        /// Set by the fit routines; read on Load to refresh it and on close to decide who handles
        /// closing.
        /// </summary>
        public UserControl HostedControl;
        System.ComponentModel.IContainer components = null;
        private Label lbTitle;
        private Telerik.WinControls.UI.RadPanel panel1;
        private Telerik.WinControls.UI.RadPanel panel2;
        private Telerik.WinControls.UI.RadPanel panel3;
        private Telerik.WinControls.UI.RadPanel panel4;
        [NonSerialized]
        internal string lastMessage;
        /// <summary>
        /// Only its DialogResult is set, in linkUserControl.
        /// </summary>
        Button okBtn = new Button();
        /// <summary>
        /// Passed together with DragHitCode to SendMessage by OnMouseDown, right after mouse
        /// capture is released.
        /// </summary>
        public const Int32 DragMessage = 0xA1;
        public const Int32 DragHitCode = 0x2;
        #endregion

        #region PopupHostForm

        public PopupHostForm()
        {
            InitializeForm();
        }
        /// <summary>
        /// The title replaces panel1's text only when it is non-empty, so an empty title keeps the
        /// designer text.
        /// </summary>
        public PopupHostForm(UserControl _userControl, string title = "")
        {
            this.linkUserControl(_userControl);
            if (!string.IsNullOrEmpty(title))
            {
                this.panel1.Text = title;
            }
        }
        /// <summary>
        /// With isFitScreen false the title bar and close button are collapsed before the control
        /// is fitted.
        /// </summary>
        public PopupHostForm(UserControl _userControl, bool isFitScreen)
        {
            this.FitUserControl(_userControl, isFitScreen);
        }
        /// <summary>
        /// panel2 is assigned here, before fitting, because the fit routine attaches the drag
        /// handler to panel2 only when it is non-null.
        /// </summary>
        public PopupHostForm(UserControl _userControl, bool isFitScreen, Telerik.WinControls.UI.RadPanel radPanelTag)
        {
            this.panel2 = radPanelTag;
            this.TabMenuFitUserControl(_userControl, isFitScreen, radPanelTag);
        }
        #endregion

        #region Methods

        public void SetCaption(string caption)
        {
            if (!string.IsNullOrEmpty(caption))
            {
                this.panel1.Text = caption;
            }
        }

        /// <summary>
        /// Modal display: returns once the form closes, with the DialogResult it closed with.
        /// </summary>
        public DialogResult ShowDialogResult()
        {
            return this.ShowDialog();
        }
        public DialogResult ShowDialogOwned(System.Windows.Forms.IWin32Window owner)
        {
            return this.ShowDialog(owner);
        }

        /// <summary>
        /// Modeless display centred on the screen; returns at once.
        /// </summary>
        public void ShowCentered()
        {
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Show();
        }
        public void ShowOwnedByParent(System.Windows.Forms.IWin32Window owner)
        {
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Show(owner);
        }

        /// <summary>
        /// Close-button visibility is set after fitting, so it overrides whatever FitUserControl
        /// left on winClose.
        /// </summary>
        public PopupHostForm(UserControl _userControl, bool isFitScreen, Boolean isClose, string title = "")
        {
            FitUserControl(_userControl, isFitScreen);
            this.winClose.Visible = isClose;
            if (!string.IsNullOrEmpty(title))
            {
                panel1.Text = title;
            }
        }
        /// <summary>
        /// isHeader is passed through to the fitting step, where it chooses between exact sizing
        /// and added margins.
        /// </summary>
        public PopupHostForm(UserControl _userControl, bool isFitScreen, Boolean isClose, Boolean isHeader, string title = "")
        {
            TabMenuFitUserControl(_userControl, isFitScreen, isHeader);
            this.winClose.Visible = isClose;
            if (!string.IsNullOrEmpty(title))
            {
                panel1.Text = title;
            }
        }

        #region Private

        private void InitializeForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fits without collapsing the title bar and without a header, so the window gets the extra
        /// margins from the two-argument overload.
        /// </summary>
        private void linkUserControl(UserControl _userControl)
        {
            InitializeComponent();
            TabMenuFitUserControl(_userControl, false);
            okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;

        }

        /// <summary>
        /// InitializeComponent must run first because the panels it creates are resized here.
        /// </summary>
        private void FitUserControl(UserControl _userControl, bool isFitScreen)
        {
            InitializeComponent();
            if (!isFitScreen)
            {
                // panel4 takes over the title bar's height before fitting, so the height offset
                // measured later is smaller and the window is not sized for a hidden bar.
                panel4.Height = panel4.Height + panel1.Height;
                panel1.Size = new System.Drawing.Size(0, 0);
                winClose.Size = new System.Drawing.Size(0, 0);
                panel1.Visible = false;
                winClose.Visible = false;
                panel4.Location = new System.Drawing.Point(0, 2);
            }
            TabMenuFitUserControl(_userControl, false);
        }
        /// <summary>
        /// Unlike the other routines, this one sizes the window to exactly the control's size, with
        /// no offset for frame or panels. It also leaves the hosted control undocked.
        /// </summary>
        private void TabMenuFitUserControl(UserControl _userControl, bool isFitScreen, Telerik.WinControls.UI.RadPanel radPanelTag)
        {
            InitializeComponent();
            //------------------------------------------------------------
            //Windows form Size and Background Size calculation
            //------------------------------------------------------------
            this.ResizeRedraw = true;
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(200, 100);
            panel1.Visible = false;

            panel3.Padding = new Padding(0);
            panel4.Location = new System.Drawing.Point(0, 0);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            //------------------------------------------------------------
            this.Size = _userControl.Size;
            this.HostedControl = _userControl;
            this.Size = _userControl.Size;
            this.HostedControl.Name = _userControl.Name;
            this.panel4.Controls.Add(this.HostedControl);
            this.Refresh();
            if (panel2 != null)
            {
                panel2.MouseDown += OnMouseDown;
            }
            panel1.MouseDown += OnMouseDown;
            winClose.close += new EventHandler(btnCancel_Click);
            this.Load += this.OnLoadTabMenu;
        }
        /// <summary>
        /// Same collapse as FitUserControl, but isHeader is forwarded instead of being fixed at
        /// false.
        /// </summary>
        private void TabMenuFitUserControl(UserControl _userControl, bool isFitScreen, Boolean isHeader)
        {
            InitializeComponent();
            if (!isFitScreen)
            {
                panel4.Height = panel4.Height + panel1.Height;
                panel1.Size = new System.Drawing.Size(0, 0);
                winClose.Size = new System.Drawing.Size(0, 0);
                panel1.Visible = false;
                winClose.Visible = false;
                panel4.Location = new System.Drawing.Point(0, 2);
            }
            TabMenuFitUserControl(_userControl, isHeader);
        }
        /// <summary>
        /// A null control leaves the form empty, and no drag, close or Load handlers are attached.
        /// </summary>
        private void TabMenuFitUserControl(UserControl _userControl, Boolean isHeader = false)
        {
            if (_userControl != null)
            {
                this.TopMost = true;
                this.ResizeRedraw = true;
                this.DoubleBuffered = true;
                this.MinimumSize = new System.Drawing.Size(200, 100);
                // The offsets are the space the window uses outside panel4. Example: a 400x300
                // window with a 380x260 panel4 gives offsets of 20 and 40.
                int widthOffset = this.Size.Width - this.panel4.Size.Width;
                int heightOffset = this.Size.Height - this.panel4.Size.Height;
                this.HostedControl = _userControl;
                // 타이틀 바 여부 체크
                if (isHeader)
                {
                    panel4.Padding = new Padding(0, 0, 0, 0);
                    // With those offsets, a 300x200 control gives a 320x240 window. A 100x50
                    // control would give 120x90, which MinimumSize raises to 200x100.
                    this.Size = new System.Drawing.Size(_userControl.Size.Width + widthOffset, _userControl.Size.Height + heightOffset);
                }
                else
                {
                    // Without a header, 20+20 is added to the width and 20+10 to the height. The
                    // same 300x200 control gives 360x270.
                    this.Size = new System.Drawing.Size(_userControl.Size.Width + widthOffset + 20 + 20, _userControl.Size.Height + heightOffset + 20 + 10);
                }
                this.HostedControl.Name = _userControl.Name;
                this.HostedControl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panel4.Controls.Add(this.HostedControl);
                if (this.panel2 != null)
                {
                    this.panel2.MouseDown += OnMouseDown;
                }
                this.panel1.MouseDown += OnMouseDown;
                winClose.close += new EventHandler(btnCancel_Click);
                this.Load += this.OnLoadTabMenu;
            }
        }
        /// <summary>
        /// Runs on Load, when sizes are final, so the close button is placed against the real
        /// title-bar width.
        /// </summary>
        private void OnLoadTabMenu(object sender, EventArgs e)
        {
            this.AdjustContorls();
            this.HostedControl.Update();
            this.Update();
        }
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape goes through the same path as the close button. Returning true stops the key
            // from being processed further.
            if (keyData == Keys.Escape)
            {
                this.btnCancel_Click(null, null);
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // When the hosted control implements IBasePopupControl, closing is left to its
            // PopupClosed, and the form does not call Close itself.
            if (this.HostedControl is DraraLio.IBasePopupControl)
            {
                (this.HostedControl as DraraLio.IBasePopupControl).PopupClosed();
            }
            else
            {
                Close();
            }
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// base.Dispose() ends up in the Dispose(bool) override above. The gen-0 collection in
        /// Optimized mode lets the runtime decide whether to collect at all.
        /// </summary>
        private void DisposeAndCollect()
        {
            base.Dispose();
            GC.Collect(0, GCCollectionMode.Optimized);
        }

        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Puts the close button at the right end of the title bar, once the form has its final size.
        /// </summary>
        private void AdjustContorls()
        {
            // Right-aligns with an 8-pixel gap and centres vertically. Example: panel1 400 wide
            // and 32 high, button 24x24, gives (368, 4).
            this.winClose.Location = new Point(this.panel1.Width - this.winClose.Width - 8, (this.panel1.Height - this.winClose.Height) / 2);
            // Brought to the front so it stays above the title panel it overlaps.
            this.winClose.BringToFront();
        }

        /// <summary>
        /// A left press on the title bar (or on the tag panel) moves the window.
        /// </summary>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    // Capture is released first so the message sent next can take over the mouse
                    // press.
                    ReleaseCapture();
                    SendMessage(this.Handle, DragMessage, DragHitCode, 0);
                }
                catch (EntryPointNotFoundException)
                {
                    // Mono's user32 has no ReleaseCapture: the window stays where it is.
                }
            }
        }
        #endregion
        #endregion
    }
}
