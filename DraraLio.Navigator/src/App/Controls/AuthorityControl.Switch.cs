using System;
using System.Drawing;
using System.Windows.Forms;
using JALDETRO.UIFramework.DataModel;

namespace App.Controls
{
    /// <summary>
    /// The switch itself: the rows of the current authority, the switch between counselling and
    /// business, the call-control toggle, the shortcut buttons and the close button.
    /// </summary>
    partial class AuthorityControl
    {
        private JALDETRO.UIFramework.ChangeAuthorityDiv authorityDiv;
        private bool callControlOn;

        /// <summary>Raised by the two shortcut buttons (the program shortcuts are to be shown).</summary>
        public event EventHandler ShortcutRequested;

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
        /// Switches the authority the user works with, shows it and hands it on.
        /// </summary>
        private void ChangeAuthorityDiv(JALDETRO.UIFramework.ChangeAuthorityDiv div)
        {
            this.authorityDiv = div;
            if (div != JALDETRO.UIFramework.ChangeAuthorityDiv.Counselling)
            {
                this.callControlOn = false;
            }
            this.ShowAuthority();
            this.HandOnAuthority();
            Size size = this.ResetSize();
            App.Alerts.ReportRecord dropDown = this.Parent as App.Alerts.ReportRecord;
            if (dropDown != null)
            {
                dropDown.Size = size;
            }
        }

        /// <summary>
        /// Hands the authority and the login type on where the framework reads them
        /// (IApplication.SwitchUserAccs and UserLoginType; this program is no WPF application, so
        /// CommunicationData): on each switch, and when the main window takes the signed-in user.
        /// </summary>
        internal void HandOnAuthority()
        {
            CommunicationData.SwitchUserAccs = this.authorityDiv;
            CommunicationData.UserLoginType = this.GetLoginType();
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
