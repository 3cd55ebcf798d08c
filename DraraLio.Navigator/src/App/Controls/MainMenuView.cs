/*
 * Holds the logon view, which centers a user-logon panel and a set-new-password panel and turns
 * button clicks and Enter presses into clicks on other buttons. The constructor wires every
 * handler and starts with only the logon panel shown. Both the Login and Apply buttons are
 * forwarded to the public SubmitButton, so whatever owns this control handles the actual submit.
 * Showing or hiding the view resets the password fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    public partial class MainMenuView : UserControl
    {
        [NonSerialized]
        internal string statusMessage;

        public MainMenuView()
        {
            this.InitializeComponent();

            this.ImeMode = ImeMode.Alpha;

            this.SizeChanged += this.OnResize;
            this.VisibleChanged += this.OnVisibleChanged;

            this.btnInitialPassword.AddClickHandler(this.InitialPasswordClick);
            this.btnLogin.AddClickHandler(this.LoginRequested);
            this.btnApply.AddClickHandler(this.LoginRequested);
            this.btnRunSession.AddClickHandler(this.RunSessionButtonClick);
            this.txtPassword.KeyDown += this.TxtPassword_KeyDown;

            // Only one of the two panels is meant to be visible at a time; the logon panel comes
            // first.
            this.pnlUserLogon.Visible = true;
            this.pnlSetNewPassword.Visible = false;

            this.ResetNewUserPassword();
        }

        private void OnResize(object sender, EventArgs e)
        {
            int x;
            int y;

            // Integer division centers each panel, and the 40 lifts it above center. Example:
            // width 800 and panel 400 give x = 200; height 600 and panel 300 give y = 150 - 40 =
            // 110.
            x = (this.Width - this.pnlUserLogon.Width) / 2;
            y = (this.Height - this.pnlUserLogon.Height) / 2 - 40;

            this.pnlUserLogon.Location = new Point(x, y);

            x = (this.Width - this.pnlSetNewPassword.Width) / 2;
            y = (this.Height - this.pnlSetNewPassword.Height) / 2 - 40;

            this.pnlSetNewPassword.Location = new Point(x, y);
        }

        /// <summary>
        /// Each time the view is shown or hidden, the new-password fields and password are
        /// cleared, and the user name goes back to the locked user's ID (empty when none).
        /// </summary>
        private void OnVisibleChanged(object sender, EventArgs e)
        {
            this.ImeMode = ImeMode.Alpha;
            this.ResetNewUserPassword();
            this.txtUserName.Text = this.UserId ?? string.Empty;
            this.txtPassword.Reset();
            // Focus moves to the user name and then to the password, so the caret ends up in the
            // password box.
            this.txtUserName.Focus();
            this.txtPassword.Focus();
        }

        private void LoginRequested(object sender, EventArgs e)
        {
            // Login and Apply both raise SubmitButton with null arguments, so its handler must not
            // read sender or e.
            this.SubmitButton.RaiseClick(null, null);
        }

        private void TxtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode ignores modifiers, so Shift+Enter also starts a session.
            if (e.KeyCode == Keys.Return)
            {
                this.btnRunSession.RaiseClick(null, null);
            }
        }

        private bool OnLogin()
        {
            // Passes two empty strings to the two-argument overload.
            return this.OnLogin("", "");
        }
    }
}
