using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using DraraLio;

namespace App.Controls
{
    partial class AuthorityControl
    {
        private const int DesignWidth = 180;
        private const int RowHeight = 30;

        private JALDETRO.UIFramework.ChangeAuthorityDiv authorityDiv;
        private bool callControlOn;

        /// <summary>Raised by the two shortcut buttons (the program shortcuts are to be shown).</summary>
        public event EventHandler ShortcutRequested;

        /// <summary>The authority the user works with: counselling or business.</summary>
        public JALDETRO.UIFramework.ChangeAuthorityDiv AuthorityDiv
        {
            get { return this.authorityDiv; }
        }

        private void InitializeComponent()
        {
            this.pnlTop = new Panel();
            this.lblTitle = new RadLabel();
            this.btnClose = new RadButton();
            this.lblAgent = new RadLabel();
            this.pnlCounselling = new Panel();
            this.btnCounselling = new RadButton();
            this.pnlCallControl = new Panel();
            this.btnCallControl = new RadButton();
            this.pnlCallShortcut = new Panel();
            this.btnCallShortcut = new RadButton();
            this.pnlSeparator = new Panel();
            this.pnlBusiness = new Panel();
            this.btnBusiness = new RadButton();
            this.pnlShortcut = new Panel();
            this.btnShortcut = new RadButton();
            this.pnlBottom = new Panel();
            this.SuspendLayout();
            //
            // pnlTop: title and close button
            //
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Text = GlobalConst.SwitchUser;
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitle.Name = "lblTitle";
            this.btnClose.Dock = DockStyle.Right;
            this.btnClose.Width = 28;
            this.btnClose.Text = "✕";
            this.btnClose.Name = "btnClose";
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = RowHeight;
            this.pnlTop.Name = "pnlTop";
            //
            // lblAgent: the current authority
            //
            this.lblAgent.Dock = DockStyle.Top;
            this.lblAgent.Height = 22;
            this.lblAgent.TextAlign = ContentAlignment.MiddleCenter;
            this.lblAgent.Name = "lblAgent";
            //
            // one button per row
            //
            InitializeRow(this.pnlCounselling, this.btnCounselling, "상담", "Counselling");
            InitializeRow(this.pnlCallControl, this.btnCallControl, "콜 제어", "CallControl");
            InitializeRow(this.pnlCallShortcut, this.btnCallShortcut, "콜 바로가기", "CallShortcut");
            this.pnlSeparator.Dock = DockStyle.Top;
            this.pnlSeparator.Height = 1;
            this.pnlSeparator.BackColor = Color.Silver;
            this.pnlSeparator.Name = "pnlSeparator";
            InitializeRow(this.pnlBusiness, this.btnBusiness, "업무", "Business");
            InitializeRow(this.pnlShortcut, this.btnShortcut, "바로가기", "Shortcut");
            this.pnlBottom.Dock = DockStyle.Top;
            this.pnlBottom.Height = 4;
            this.pnlBottom.Name = "pnlBottom";
            //
            // AuthorityControl: docked rows are laid out from the last added to the first
            //
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlShortcut);
            this.Controls.Add(this.pnlBusiness);
            this.Controls.Add(this.pnlSeparator);
            this.Controls.Add(this.pnlCallShortcut);
            this.Controls.Add(this.pnlCallControl);
            this.Controls.Add(this.pnlCounselling);
            this.Controls.Add(this.lblAgent);
            this.Controls.Add(this.pnlTop);
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Name = "UC10000_Shell";
            this.Size = new Size(DesignWidth, 200);
            this.ResumeLayout(false);

            this.authorityDiv = JALDETRO.UIFramework.ChangeAuthorityDiv.Business;
            this.ShowAuthority();
        }

        private static void InitializeRow(Panel panel, RadButton button, string text, string name)
        {
            button.Dock = DockStyle.Fill;
            button.Text = text;
            button.Name = "btn" + name;
            button.UseVisualStyleBackColor = true;
            panel.Controls.Add(button);
            panel.Dock = DockStyle.Top;
            panel.Height = RowHeight;
            panel.Padding = new Padding(4, 2, 4, 2);
            panel.Name = "pnl" + name;
        }

        /// <summary>
        /// Shows the rows of the current authority (the call rows only for counselling) and sets
        /// the size that holds them.
        /// </summary>
        private void InitializeDispatchButton()
        {
            bool counselling = this.authorityDiv == JALDETRO.UIFramework.ChangeAuthorityDiv.Counselling;
            this.pnlCallControl.Visible = counselling;
            this.pnlCallShortcut.Visible = counselling;
            int height = 2;
            foreach (Control row in this.Controls)
            {
                if ((row != this.pnlCallControl && row != this.pnlCallShortcut) || counselling)
                {
                    height += row.Height;
                }
            }
            _Size = new Size(DesignWidth, height);
        }

        /// <summary>
        /// Switches the authority the user works with and shows it.
        /// </summary>
        private void ChangeAuthorityDiv(JALDETRO.UIFramework.ChangeAuthorityDiv div)
        {
            this.authorityDiv = div;
            if (div != JALDETRO.UIFramework.ChangeAuthorityDiv.Counselling)
            {
                this.callControlOn = false;
            }
            this.ShowAuthority();
            Size size = this.ResetSize();
            App.Alerts.ReportRecord dropDown = this.Parent as App.Alerts.ReportRecord;
            if (dropDown != null)
            {
                dropDown.Size = size;
            }
        }

        private void ShowAuthority()
        {
            bool counselling = this.authorityDiv == JALDETRO.UIFramework.ChangeAuthorityDiv.Counselling;
            this.lblAgent.Text = "현재 권한: " + (counselling ? "상담" : "업무");
            this.btnCounselling.Enabled = !counselling;
            this.btnBusiness.Enabled = counselling;
            this.btnCallControl.Text = this.callControlOn ? "콜 제어 종료" : "콜 제어";
        }

        private void btnCallControl_Click(object sender, EventArgs e)
        {
            this.callControlOn = !this.callControlOn;
            this.ShowAuthority();
        }

        private void btnCallShortcut_Click(object sender, EventArgs e)
        {
            this.RaiseShortcutRequested(sender);
        }

        private void btnShortcut_Click(object sender, EventArgs e)
        {
            this.RaiseShortcutRequested(sender);
        }

        private void RaiseShortcutRequested(object sender)
        {
            if (this.ShortcutRequested != null)
            {
                this.ShortcutRequested(sender, EventArgs.Empty);
            }
        }

        /// <summary>Closes the drop-down that shows this control, or hides it.</summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            App.Alerts.ReportRecord dropDown = this.Parent as App.Alerts.ReportRecord;
            if (dropDown != null)
            {
                dropDown.Close();
            }
            else
            {
                this.Visible = false;
            }
        }

        private void Layout_MouseEnter(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.FromArgb(220, 232, 246);
        }

        private void Layout_MouseLeave(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackColor = SystemColors.Control;
            button.UseVisualStyleBackColor = true;
        }
    }
}
