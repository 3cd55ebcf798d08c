using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace App.Menus
{
    /// <summary>
    /// The menu strip of the main window: the signed-in staff ID, the shortcut-number input, a
    /// scrolling row of the top menu folders with its scroll buttons, the buttons for the
    /// external programs, the authority switch and the screen lock, and the local address.
    /// MenuPopupController drives it through MenuControls; the main window handles the lock.
    /// </summary>
    public class MenuBar : UserControl
    {
        /// <summary>The staff ID of the signed-in user.</summary>
        public Label lblStaffId;

        public Label lblShortcut;

        /// <summary>The shortcut-number input; read-only until the input is enabled.</summary>
        public TextBox txtShortcut;

        /// <summary>The row of folder buttons.</summary>
        public MenuScroller scroller;

        public RadButton btnBack;

        public RadButton btnForward;

        public RadButton btnPrograms;

        public RadButton btnAuthority;

        public RadButton btnLock;

        public Label lblAddress;

        public MenuBar()
        {
            this.lblStaffId = new Label();
            this.lblShortcut = new Label();
            this.txtShortcut = new TextBox();
            this.scroller = new MenuScroller();
            this.btnBack = new RadButton();
            this.btnForward = new RadButton();
            this.btnPrograms = new RadButton();
            this.btnAuthority = new RadButton();
            this.btnLock = new RadButton();
            this.lblAddress = new Label();
            this.SuspendLayout();

            this.lblStaffId.Dock = DockStyle.Left;
            this.lblStaffId.Width = 90;
            this.lblStaffId.TextAlign = ContentAlignment.MiddleLeft;
            this.lblStaffId.Name = "lblStaffId";

            this.lblShortcut.Dock = DockStyle.Left;
            this.lblShortcut.Width = 56;
            this.lblShortcut.Text = "바로가기";
            this.lblShortcut.TextAlign = ContentAlignment.MiddleRight;

            this.txtShortcut.Dock = DockStyle.Top;
            this.txtShortcut.ReadOnly = true;
            this.txtShortcut.Name = "txtShortcut";
            Panel shortcutPanel = new Panel();
            shortcutPanel.Dock = DockStyle.Left;
            shortcutPanel.Width = 64;
            shortcutPanel.Padding = new Padding(2, 2, 2, 0);
            shortcutPanel.Controls.Add(this.txtShortcut);

            this.btnBack.Dock = DockStyle.Left;
            this.btnBack.Width = 22;
            this.btnBack.Text = "◀";
            this.btnBack.Visible = false;
            this.btnBack.Name = "btnBack";

            this.scroller.Dock = DockStyle.Fill;
            this.scroller.Name = "scroller";

            this.btnForward.Dock = DockStyle.Right;
            this.btnForward.Width = 22;
            this.btnForward.Text = "▶";
            this.btnForward.Visible = false;
            this.btnForward.Name = "btnForward";

            this.btnPrograms.Dock = DockStyle.Right;
            this.btnPrograms.Width = 90;
            this.btnPrograms.Text = "외부 프로그램";
            this.btnPrograms.Name = "btnPrograms";

            this.btnAuthority.Dock = DockStyle.Right;
            this.btnAuthority.Width = 80;
            this.btnAuthority.Text = "권한 변경";
            this.btnAuthority.Name = "btnAuthority";

            this.btnLock.Dock = DockStyle.Right;
            this.btnLock.Width = 50;
            this.btnLock.Text = "잠금";
            this.btnLock.Name = "btnLock";

            this.lblAddress.Dock = DockStyle.Right;
            this.lblAddress.Width = 110;
            this.lblAddress.TextAlign = ContentAlignment.MiddleRight;
            this.lblAddress.Name = "lblAddress";

            // Docked controls are laid out from the last added to the first.
            this.Controls.Add(this.scroller);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnForward);
            this.Controls.Add(this.btnPrograms);
            this.Controls.Add(this.btnAuthority);
            this.Controls.Add(this.btnLock);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(shortcutPanel);
            this.Controls.Add(this.lblShortcut);
            this.Controls.Add(this.lblStaffId);
            this.Name = "MenuBar";
            this.Size = new Size(800, 26);
            this.ResumeLayout(false);
        }

        /// <summary>Shows the address of this computer.</summary>
        public void ShowAddress(string address)
        {
            this.lblAddress.Text = address;
        }
    }

    /// <summary>
    /// A clipping strip whose inner row (buttonRow) may be wider than the strip; buttonRow.Left moves it.
    /// </summary>
    public class MenuScroller : Panel
    {
        /// <summary>The row of buttons inside the strip.</summary>
        public FlowLayoutPanel buttonRow;

        public MenuScroller()
        {
            this.buttonRow = new FlowLayoutPanel();
            this.buttonRow.AutoSize = true;
            this.buttonRow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.buttonRow.WrapContents = false;
            this.buttonRow.Margin = Padding.Empty;
            this.buttonRow.Location = Point.Empty;
            this.Controls.Add(this.buttonRow);
        }

        /// <summary>
        /// Lays the row out again after its buttons or the strip's width changed, keeping its
        /// left edge between the start and the point where its end meets the strip's end.
        /// </summary>
        public void LayoutRow()
        {
            this.buttonRow.PerformLayout();
            int min = System.Math.Min(0, this.Width - this.buttonRow.Width);
            this.buttonRow.Left = System.Math.Max(min, System.Math.Min(0, this.buttonRow.Left));
            this.buttonRow.Top = 0;
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            this.LayoutRow();
        }
    }
}
