using System;
using System.Drawing;
using System.ServiceModel;
using System.Windows.Forms;
using App.Alerts;
using DraraLio;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.LoginMngWS;
using JALDETRO.UIFramework.DataModel;

namespace App.Controls
{
    partial class MainMenuView
    {
        private const string MSG_NEW_PASSWORD = "새 비밀번호와 확인이 같지 않습니다.";

        private InputTextBox txtUserName;
        private InputTextBox txtPassword;
        private Label lblMessage;
        private Label lblNewPasswordMessage;

        /// <summary>Refused passwords in a row; picks the (n/5) text of GlobalConst.</summary>
        private int passwordFailCount;

        private string userId;

        /// <summary>
        /// The signed-in user the view locks: the ID box shows this ID and takes no input, so only
        /// this user signs in again. Null leaves the ID to the box.
        /// </summary>
        public string UserId
        {
            get { return this.userId; }
            set
            {
                this.userId = value;
                this.txtUserName.ReadOnly = value != null;
            }
        }

        /// <summary>
        /// The lock view: a user-logon panel (ID, password, 로그인, 비밀번호 변경, 종료) and a
        /// new-password panel (new password twice, 적용, 취소), centred in ContentPanel.
        /// </summary>
        private void InitializeComponent()
        {
            this.ContentPanel = new Panel();
            this.pnlUserLogon = new Panel();
            this.pnlHeader = new Panel();
            this.pnlLogo = new Panel();
            this.picLogo = new PictureBox();
            this.picUserLogon = new PictureBox();
            this.pnlUserFields = new Panel();
            this.orderRecord1 = new OrderRecord();
            this.orderRecord2 = new OrderRecord();
            this.btnLogin = new HoverImagePanel();
            this.btnInitialPassword = new HoverImagePanel();
            this.ExitButton = new HoverImagePanel();
            this.pnlSetNewPassword = new Panel();
            this.picNewPassword = new PictureBox();
            this.pnlPasswordFields = new Panel();
            this.pnlNewPasswordFields = new Panel();
            this.orderRecord3 = new OrderRecord();
            this.orderRecord4 = new OrderRecord();
            this.pnlNewPasswordButtons = new Panel();
            this.btnApply = new HoverImagePanel();
            this.btnOptions = new HoverImagePanel();
            this.btnRunSession = new HoverImagePanel();
            this.SubmitButton = new HoverImagePanel();
            this.lblMessage = new Label();
            this.lblNewPasswordMessage = new Label();
            this.SuspendLayout();
            //
            // pnlUserLogon
            //
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Height = 48;
            this.pnlHeader.Controls.Add(Caption(new Label(), GlobalConst.LockPage + " - 다시 로그인하십시오.", DockStyle.Fill));
            this.orderRecord1.Caption = "아이디";
            this.orderRecord1.Location = new Point(20, 4);
            this.orderRecord2.Caption = "비밀번호";
            this.orderRecord2.IsPassword = true;
            this.orderRecord2.Location = new Point(20, 34);
            this.txtUserName = this.orderRecord1.Input;
            this.txtPassword = this.orderRecord2.Input;
            this.txtUserName.Name = "txtUserName";
            this.txtPassword.Name = "txtPassword";
            this.pnlUserFields.Controls.Add(this.orderRecord1);
            this.pnlUserFields.Controls.Add(this.orderRecord2);
            this.pnlUserFields.Dock = DockStyle.Top;
            this.pnlUserFields.Height = 66;
            this.lblMessage.Dock = DockStyle.Top;
            this.lblMessage.Height = 110;
            this.lblMessage.ForeColor = Color.Firebrick;
            this.lblMessage.Padding = new Padding(20, 0, 20, 0);
            this.lblMessage.Name = "lblMessage";
            Button(this.btnLogin, "로그인", new Point(20, 236));
            Button(this.btnInitialPassword, "비밀번호 변경", new Point(110, 236));
            Button(this.ExitButton, "종료", new Point(200, 236));
            this.pnlUserLogon.Controls.Add(this.lblMessage);
            this.pnlUserLogon.Controls.Add(this.pnlUserFields);
            this.pnlUserLogon.Controls.Add(this.pnlHeader);
            this.pnlUserLogon.Controls.Add(this.btnLogin);
            this.pnlUserLogon.Controls.Add(this.btnInitialPassword);
            this.pnlUserLogon.Controls.Add(this.ExitButton);
            this.pnlUserLogon.BackColor = Color.White;
            this.pnlUserLogon.BorderStyle = BorderStyle.FixedSingle;
            this.pnlUserLogon.Size = new Size(300, 276);
            this.pnlUserLogon.Name = "pnlUserLogon";
            //
            // pnlSetNewPassword
            //
            this.orderRecord3.Caption = "새 비밀번호";
            this.orderRecord3.IsPassword = true;
            this.orderRecord3.Location = new Point(20, 4);
            this.orderRecord4.Caption = "새 비밀번호 확인";
            this.orderRecord4.IsPassword = true;
            this.orderRecord4.Location = new Point(20, 34);
            this.pnlNewPasswordFields.Controls.Add(this.orderRecord3);
            this.pnlNewPasswordFields.Controls.Add(this.orderRecord4);
            this.pnlNewPasswordFields.Dock = DockStyle.Top;
            this.pnlNewPasswordFields.Height = 66;
            this.lblNewPasswordMessage.Dock = DockStyle.Top;
            this.lblNewPasswordMessage.Height = 64;
            this.lblNewPasswordMessage.ForeColor = Color.Firebrick;
            this.lblNewPasswordMessage.Padding = new Padding(20, 0, 20, 0);
            Button(this.btnApply, "적용", new Point(20, 4));
            Button(this.btnOptions, "취소", new Point(110, 4));
            this.pnlNewPasswordButtons.Controls.Add(this.btnApply);
            this.pnlNewPasswordButtons.Controls.Add(this.btnOptions);
            this.pnlNewPasswordButtons.Dock = DockStyle.Top;
            this.pnlNewPasswordButtons.Height = 40;
            this.pnlSetNewPassword.Controls.Add(this.pnlNewPasswordButtons);
            this.pnlSetNewPassword.Controls.Add(this.lblNewPasswordMessage);
            this.pnlSetNewPassword.Controls.Add(this.pnlNewPasswordFields);
            this.pnlSetNewPassword.Controls.Add(Caption(new Label(), "새 비밀번호를 정하십시오.", DockStyle.Top));
            this.pnlSetNewPassword.BackColor = Color.White;
            this.pnlSetNewPassword.BorderStyle = BorderStyle.FixedSingle;
            this.pnlSetNewPassword.Size = new Size(300, 276);
            this.pnlSetNewPassword.Name = "pnlSetNewPassword";
            //
            // ContentPanel
            //
            this.ContentPanel.Controls.Add(this.pnlUserLogon);
            this.ContentPanel.Controls.Add(this.pnlSetNewPassword);
            this.ContentPanel.Dock = DockStyle.Fill;
            this.ContentPanel.Name = "ContentPanel";
            //
            // MainMenuView: the submit button (raised by 로그인 and 적용) runs the session again
            //
            this.SubmitButton.AddClickHandler(this.RunSessionButtonClick);
            this.btnOptions.AddClickHandler(delegate { this.ResetNewUserPassword(); });
            this.Controls.Add(this.ContentPanel);
            this.BackColor = Color.FromArgb(236, 236, 236);
            this.Name = "MainMenuView";
            this.Size = new Size(600, 400);
            this.ResumeLayout(false);
        }

        private static Label Caption(Label label, string text, DockStyle dock)
        {
            label.Text = text;
            label.Dock = dock;
            label.Height = 48;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new Font(label.Font, FontStyle.Bold);
            return label;
        }

        /// <summary>Gives a button panel its caption; a click on the caption clicks the button.</summary>
        private static void Button(HoverImagePanel button, string text, Point location)
        {
            Label label = new Label();
            label.Text = text;
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Click += delegate(object sender, EventArgs e) { button.RaiseClick(button, e); };
            button.Controls.Add(label);
            button.BackColor = Color.FromArgb(10, 100, 196);
            button.ForeColor = Color.White;
            button.Location = location;
            button.Size = new Size(84, 28);
        }

        /// <summary>
        /// Empties the new-password rows and goes back to the user-logon panel.
        /// </summary>
        private void ResetNewUserPassword()
        {
            this.orderRecord3.Input.Reset();
            this.orderRecord4.Input.Reset();
            this.lblNewPasswordMessage.Text = string.Empty;
            this.ShowMessage(string.Empty);
            this.pnlSetNewPassword.Visible = false;
            this.pnlUserLogon.Visible = true;
        }

        /// <summary>Shows the new-password panel.</summary>
        private void InitialPasswordClick(object sender, EventArgs e)
        {
            this.lblNewPasswordMessage.Text = string.Empty;
            this.pnlUserLogon.Visible = false;
            this.pnlSetNewPassword.Visible = true;
            this.orderRecord3.Input.Focus();
        }

        /// <summary>
        /// Logs in again with the ID and password (from the new-password panel only when the new
        /// password is given the same twice). Success closes the lock view.
        /// </summary>
        private void RunSessionButtonClick(object sender, EventArgs e)
        {
            if (this.pnlSetNewPassword.Visible)
            {
                string newPassword = this.orderRecord3.Input.Text;
                if (newPassword.Length == 0 || newPassword != this.orderRecord4.Input.Text)
                {
                    this.lblNewPasswordMessage.Text = MSG_NEW_PASSWORD;
                    this.orderRecord3.Input.Focus();
                    return;
                }
                this.pnlSetNewPassword.Visible = false;
                this.pnlUserLogon.Visible = true;
            }
            if (this.OnLogin(string.Empty, string.Empty))
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// Signs in through COMN.LoginMngWS; an empty argument takes the view's ID or password.
        /// A refused password shows the (n/5) text and empties the password box.
        /// </summary>
        private bool OnLogin(string userId, string password)
        {
            userId = userId.Length > 0 ? userId : this.txtUserName.Text.Trim();
            password = password.Length > 0 ? password : this.txtPassword.Text;
            if (userId.Length == 0)
            {
                this.ShowMessage(App.Popups.LoginForm.MSG_EMPTY_ID);
                this.txtUserName.Focus();
                return false;
            }
            if (password.Length == 0)
            {
                this.ShowMessage(App.Popups.LoginForm.MSG_EMPTY_PASSWORD);
                this.txtPassword.Focus();
                return false;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                CommunicationData.IsWebServiceEnabled = true;
                App.Popups.LoginForm.CallService(() =>
                {
                    using (var proxy = EndpointFactory.GetProxy<COMNLoginMngWSPortTypeClient>(EndpointFactory.ServiceList.COMNLoginMngWS))
                        return proxy.loginIdPwd(new JALDETROLoginVO { USER_ID = userId, USER_PWD = password });
                });
            }
            catch (FaultException)
            {
                this.passwordFailCount++;
                this.txtPassword.Reset();
                this.ShowMessage(App.Popups.LoginForm.PasswordFailText(this.passwordFailCount));
                this.txtPassword.Focus();
                return false;
            }
            catch (Exception ex)
            {
                this.ShowMessage(GlobalConst.LoginFail + "\r\n" + ex.Message);
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            this.passwordFailCount = 0;
            this.ShowMessage(string.Empty);
            return true;
        }

        private void ShowMessage(string text)
        {
            this.statusMessage = text;
            this.lblMessage.Text = text;
        }
    }
}
