using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Popups
{
    partial class LoginForm
    {
        private Panel pnlTitle;
        private PictureBox picTitle;
        private ClickLabel btnMinimize;
        private WindowCloseButton btnClose;
        private Panel pnlMain;
        private Label lblLoginRework;
        private Label lblLoginMaintenance;
        private Label lblLoginOperator;
        private Label lblWatermark;
        private Label lblUserId;
        private InputTextBox txtUserId;
        private Label lblPassword;
        private InputTextBox txtPassword;
        private Panel pnlBottom;
        private ClickLabel lnkTimeSync;

        /// <summary>
        /// A borderless 800×520 window: the title bar (title, minimise, close), the three login-mode
        /// pictures with their labels, ID and password with the error text under them, the clock
        /// warning panel (hidden) and the buttons. The wide cancel button replaces login and cancel
        /// while the program is busy.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new ToolTip(this.components);
            this.timer = new Timer(this.components);
            this.pnlTitle = new Panel();
            this.picTitle = new PictureBox();
            this.label1 = new Label();
            this.btnMinimize = new ClickLabel();
            this.btnClose = new WindowCloseButton();
            this.pnlMain = new Panel();
            this.PB_REWORK = new PictureBox();
            this.PB_MAINTENANCE = new PictureBox();
            this.PB_OPERATOR = new PictureBox();
            this.lblLoginRework = new Label();
            this.lblLoginMaintenance = new Label();
            this.lblLoginOperator = new Label();
            this.lblWatermark = new Label();
            this.picLogo = new PictureBox();
            this.lblUserId = new Label();
            this.txtUserId = new InputTextBox();
            this.lblPassword = new Label();
            this.txtPassword = new InputTextBox();
            this.lbl_Error = new Label();
            this.pl_loginfo = new Panel();
            this.pi_Caution = new PictureBox();
            this.lnkTimeSync = new ClickLabel();
            this.lbl_TimeSyncInfo = new Label();
            this.pnlBottom = new Panel();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.btnCenterCancel = new Button();
            this.pnlTitle.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pl_loginfo.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            //
            // timer
            //
            this.timer.Interval = 500;
            //
            // pnlTitle
            //
            this.pnlTitle.BackColor = Color.FromArgb(16, 37, 66);
            this.pnlTitle.Controls.Add(this.btnClose);
            this.pnlTitle.Controls.Add(this.btnMinimize);
            this.pnlTitle.Controls.Add(this.label1);
            this.pnlTitle.Controls.Add(this.picTitle);
            this.pnlTitle.Dock = DockStyle.Top;
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new Size(800, 40);
            this.picTitle.Location = new Point(10, 8);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new Size(24, 24);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(40, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(400, 20);
            this.btnMinimize.ForeColor = Color.White;
            this.btnMinimize.Location = new Point(736, 8);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new Size(24, 24);
            this.btnMinimize.TextAlign = ContentAlignment.MiddleCenter;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(766, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(24, 24);
            //
            // pnlMain
            //
            this.pnlMain.BackColor = Color.FromArgb(40, 44, 52);
            this.pnlMain.Controls.Add(this.lbl_Error);
            this.pnlMain.Controls.Add(this.txtPassword);
            this.pnlMain.Controls.Add(this.lblPassword);
            this.pnlMain.Controls.Add(this.txtUserId);
            this.pnlMain.Controls.Add(this.lblUserId);
            this.pnlMain.Controls.Add(this.picLogo);
            this.pnlMain.Controls.Add(this.lblWatermark);
            this.pnlMain.Controls.Add(this.lblLoginOperator);
            this.pnlMain.Controls.Add(this.lblLoginMaintenance);
            this.pnlMain.Controls.Add(this.lblLoginRework);
            this.pnlMain.Controls.Add(this.PB_OPERATOR);
            this.pnlMain.Controls.Add(this.PB_MAINTENANCE);
            this.pnlMain.Controls.Add(this.PB_REWORK);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Name = "pnlMain";
            this.ConfigureModePicture(this.PB_REWORK, "PB_REWORK", 130);
            this.ConfigureModePicture(this.PB_MAINTENANCE, "PB_MAINTENANCE", 340);
            this.ConfigureModePicture(this.PB_OPERATOR, "PB_OPERATOR", 550);
            this.ConfigureModeLabel(this.lblLoginRework, "lblLoginRework", 130);
            this.ConfigureModeLabel(this.lblLoginMaintenance, "lblLoginMaintenance", 340);
            this.ConfigureModeLabel(this.lblLoginOperator, "lblLoginOperator", 550);
            this.lblWatermark.ForeColor = Color.FromArgb(255, 80, 80);
            this.lblWatermark.Location = new Point(20, 16);
            this.lblWatermark.Name = "lblWatermark";
            this.lblWatermark.Size = new Size(100, 20);
            this.lblWatermark.Visible = false;
            this.picLogo.Location = new Point(180, 188);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new Size(56, 56);
            this.lblUserId.ForeColor = Color.White;
            this.lblUserId.Location = new Point(250, 190);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Size = new Size(80, 22);
            this.lblUserId.TextAlign = ContentAlignment.MiddleLeft;
            this.txtUserId.Location = new Point(340, 188);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Size = new Size(220, 22);
            this.txtUserId.TabIndex = 0;
            this.lblPassword.ForeColor = Color.White;
            this.lblPassword.Location = new Point(250, 222);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(80, 22);
            this.lblPassword.TextAlign = ContentAlignment.MiddleLeft;
            this.txtPassword.Location = new Point(340, 220);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(220, 22);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.UseSystemPasswordChar = true;
            this.lbl_Error.ForeColor = Color.FromArgb(255, 140, 110);
            this.lbl_Error.Location = new Point(100, 256);
            this.lbl_Error.Name = "lbl_Error";
            this.lbl_Error.Size = new Size(600, 104);
            this.lbl_Error.TextAlign = ContentAlignment.TopCenter;
            //
            // pl_loginfo: the clock warning
            //
            this.pl_loginfo.BackColor = Color.FromArgb(255, 244, 214);
            this.pl_loginfo.Controls.Add(this.lbl_TimeSyncInfo);
            this.pl_loginfo.Controls.Add(this.lnkTimeSync);
            this.pl_loginfo.Controls.Add(this.pi_Caution);
            this.pl_loginfo.Dock = DockStyle.Bottom;
            this.pl_loginfo.Name = "pl_loginfo";
            this.pl_loginfo.Size = new Size(800, 60);
            this.pl_loginfo.Visible = false;
            this.pi_Caution.Image = SystemIcons.Warning.ToBitmap();
            this.pi_Caution.Location = new Point(10, 14);
            this.pi_Caution.Name = "pi_Caution";
            this.pi_Caution.Size = new Size(32, 32);
            this.lnkTimeSync.Font = new Font(this.Font, FontStyle.Underline);
            this.lnkTimeSync.ForeColor = Color.FromArgb(10, 100, 196);
            this.lnkTimeSync.Location = new Point(50, 18);
            this.lnkTimeSync.Name = "lnkTimeSync";
            this.lnkTimeSync.Size = new Size(270, 25);
            this.lnkTimeSync.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_TimeSyncInfo.Location = new Point(328, 18);
            this.lbl_TimeSyncInfo.Name = "lbl_TimeSyncInfo";
            this.lbl_TimeSyncInfo.Size = new Size(434, 25);
            this.lbl_TimeSyncInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_TimeSyncInfo.Click += new EventHandler(this.RefreshTimeSync);
            //
            // pnlBottom
            //
            this.pnlBottom.BackColor = Color.FromArgb(30, 34, 42);
            this.pnlBottom.Controls.Add(this.btnCenterCancel);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnLogin);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(800, 60);
            ConfigureButton(this.btnLogin, "btnLogin", new Rectangle(290, 12, 100, 36), 2);
            ConfigureButton(this.btnCancel, "btnCancel", new Rectangle(410, 12, 100, 36), 3);
            ConfigureButton(this.btnCenterCancel, "btnCenterCancel", new Rectangle(280, 12, 240, 36), 4);
            this.btnCenterCancel.Visible = false;
            //
            // LoginForm: the fill panel first, so that it takes what the docked bars leave
            //
            this.ClientSize = new Size(800, 520);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pl_loginfo);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "LoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.pnlTitle.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pl_loginfo.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void ConfigureModePicture(PictureBox picture, string name, int left)
        {
            picture.BackColor = Color.FromArgb(60, 66, 78);
            picture.Location = new Point(left, 30);
            picture.Name = name;
            picture.Size = new Size(120, 90);
        }

        private void ConfigureModeLabel(Label label, string name, int left)
        {
            label.Location = new Point(left, 126);
            label.Name = name;
            label.Size = new Size(120, 24);
            label.TextAlign = ContentAlignment.MiddleCenter;
        }

        private static void ConfigureButton(Button button, string name, Rectangle bounds, int tabIndex)
        {
            button.BackgroundImageLayout = ImageLayout.Stretch;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.ForeColor = Color.White;
            button.Bounds = bounds;
            button.Name = name;
            button.TabIndex = tabIndex;
        }
    }
}
