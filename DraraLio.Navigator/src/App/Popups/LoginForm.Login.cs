using System;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DraraLio;
using FileTrust;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Communication.COMN.LoginMngWS;
using JALDETRO.UIFramework.DataModel;

namespace App.Popups
{
    partial class LoginForm
    {
        internal const string MSG_EMPTY_ID = "아이디를 입력하십시오.";
        internal const string MSG_EMPTY_PASSWORD = "비밀번호를 입력하십시오.";

        /// <summary>
        /// The local clock may be this far from the server's before the warning panel shows.
        /// </summary>
        private static readonly TimeSpan TimeSyncTolerance = TimeSpan.FromMinutes(1);

        /// <summary>
        /// Refused passwords in a row; picks the (n/5) text of GlobalConst.
        /// </summary>
        private int passwordFailCount;

        /// <summary>
        /// The signed-in user with the login categories of their records (set by a good login).
        /// </summary>
        public UserT User { get; private set; }

        /// <summary>
        /// The service role chosen among roles that cannot be used together (its code and name);
        /// null when there was nothing to choose.
        /// </summary>
        public StimeUseImpossRoleGroupNoVO SelectedServiceRole { get; private set; }

        private void InitializeLanguage()
        {
            Text = "JALDETRO SAFE";
            label1.Text = "JALDETRO SAFE 로그인";
            btnMinimize.Text = "_";
            lblLoginRework.Text = "재작업";
            lblLoginMaintenance.Text = "유지보수";
            lblLoginOperator.Text = "운영자";
            lblWatermark.Text = "TEST";
            lblUserId.Text = "아이디";
            lblPassword.Text = "비밀번호";
            btnLogin.Text = "로그인";
            btnCancel.Text = "취소";
            btnCenterCancel.Text = "취소";
            lnkTimeSync.Text = "서버 시간으로 맞추기";
            lbl_TimeSyncInfo.Text = "PC 시간이 서버 시간과 다릅니다.";
            toolTip.SetToolTip(lnkTimeSync, "프로그램이 서버 시간을 사용합니다.");
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            LoginMode_MouseLeave(this, EventArgs.Empty);
            LoginButton_MouseLeave(this, EventArgs.Empty);
            ApplyLoginTypeWatermark();
            ActiveControl = txtUserId;
            // While the program is busy only the wide cancel button shows; the timer says why and
            // brings the login buttons back when it is done.
            if (IsBusy || IsInstalling)
            {
                ShowLoginButtons(false);
                timer_Tick(timer, EventArgs.Empty);
                timer.Start();
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            message = IsInstalling ? SERVER_MSG700 : (IsBusy ? SERVER_MSG600 : null);
            if (message != null)
            {
                lbl_Error.Text = message;
                return;
            }
            timer.Stop();
            lbl_Error.Text = string.Empty;
            ShowLoginButtons(true);
        }

        private void ShowLoginButtons(bool show)
        {
            btnLogin.Visible = show;
            btnCancel.Visible = show;
            btnCenterCancel.Visible = !show;
        }

        private void LoginMode_Click(object sender, EventArgs e)
        {
            if (sender == lblLoginRework)
                CurrentLoginType = LoginType.Center;
            else if (sender == lblLoginMaintenance)
                CurrentLoginType = LoginType.Save;
            else if (sender == lblLoginOperator)
                CurrentLoginType = LoginType.Local;
            LoginMode_MouseLeave(sender, e);
            ApplyLoginTypeWatermark();
        }

        private void LoginMode_MouseEnter(object sender, EventArgs e)
        {
            // The label under the pointer takes the highlight blue until the pointer leaves it.
            ((Label)sender).ForeColor = Color.FromArgb(10, 100, 196);
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Signs in with the ID and password through COMN.LoginMngWS. The records it returns give
        /// the user's login categories; where the user's service roles cannot be used together,
        /// the user picks one. Then the form closes with OK. Errors are shown in the form.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (IsBusy || IsInstalling)
                return;
            if (txtUserId.Text.Trim().Length == 0)
            {
                ShowError(MSG_EMPTY_ID, txtUserId);
                return;
            }
            if (txtPassword.Text.Length == 0)
            {
                ShowError(MSG_EMPTY_PASSWORD, txtPassword);
                return;
            }
            lbl_Error.Text = string.Empty;
            Cursor = Cursors.WaitCursor;
            try
            {
                JALDETROLoginVO[] records;
                try
                {
                    // Signing in starts the session: the service calls may be sent from now on.
                    CommunicationData.IsWebServiceEnabled = true;
                    JALDETROLoginVO login = new JALDETROLoginVO { USER_ID = txtUserId.Text.Trim(), USER_PWD = txtPassword.Text };
                    records = CallService(() =>
                    {
                        using (var proxy = EndpointFactory.GetProxy<COMNLoginMngWSPortTypeClient>(EndpointFactory.ServiceList.COMNLoginMngWS))
                            return proxy.loginIdPwd(login);
                    });
                }
                catch (FaultException)
                {
                    passwordFailCount++;
                    txtPassword.Text = string.Empty;
                    ShowError(PasswordFailText(passwordFailCount), txtPassword);
                    return;
                }
                passwordFailCount = 0;

                UserT user = new UserT { LoginType = CurrentLoginType, UserId = txtUserId.Text.Trim() };
                if (!new LoginCategoryBuilder(records).PopulateLoginCategories(user))
                {
                    ShowError(GlobalConst.LoginFail, txtUserId);
                    return;
                }
                StimeUseImpossRoleGroupNoVO role;
                if (!SelectServiceRole(user.UserLoginCategories[0].UserRegiSeq, out role))
                    return;

                User = user;
                SelectedServiceRole = role;
                IsUserCompleteClose = true;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ShowError(GlobalConst.LoginFail + "\r\n" + ex.Message, txtUserId);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Makes a service call while the form waits. Under Mono a synchronous call made on the UI
        /// thread can wait for itself (its HTTP completion is posted back to the blocked thread,
        /// and the call times out after a minute), so it runs on a pool thread. Its exception, if
        /// any, is thrown here as it is.
        /// </summary>
        internal static T CallService<T>(Func<T> call)
        {
            return Task.Run(call).GetAwaiter().GetResult();
        }

        internal static string PasswordFailText(int count)
        {
            switch (count)
            {
                case 1: return GlobalConst.LoginIDFail1;
                case 2: return GlobalConst.LoginIDFail2;
                case 3: return GlobalConst.LoginIDFail3;
                case 4: return GlobalConst.LoginIDFail4;
                default: return GlobalConst.LoginIDFail5;
            }
        }

        private void ShowError(string text, Control focus)
        {
            lbl_Error.Text = text;
            focus.Focus();
        }

        /// <summary>
        /// Asks COMN.CustBrCmmInfoSchWS for the user's service roles that cannot be used at the
        /// same time; when there are any, the user picks one in RoleSelectionForm, which is given
        /// back. False when that choice is cancelled.
        /// </summary>
        private bool SelectServiceRole(long userRegiSeq, out StimeUseImpossRoleGroupNoVO role)
        {
            role = null;
            StimeUseImpossRoleGroupNoVO[] groups = CallService(() =>
            {
                using (var proxy = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>(EndpointFactory.ServiceList.COMNCustBrCmmInfoSchWS))
                    return proxy.retrieveStimeUseImpossRoleGroupNo(new StimeUseImpossRoleGroupNoSchCondiVO { userRegiSeq = userRegiSeq });
            });
            if (groups == null || groups.Length == 0)
                return true;
            using (RoleSelectionForm form = new RoleSelectionForm())
            {
                foreach (StimeUseImpossRoleGroupNoVO group in groups)
                    form.RoleGroups.Add(group);
                if (form.ShowDialog(this) != DialogResult.OK)
                    return false;
                role = form.RoleGroups.First(g => g.svcRoleCd == form.FilterText);
                return true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves without signing in: the caller ends the program.
            IsUserCompleteClose = true;
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Compares the local clock with the server's (003 TimeSync over the server-time URL); a
        /// clock that agrees again takes the warning away (a click on the warning text checks
        /// again). Where the server cannot be reached TimeSync answers the local time, so no
        /// warning shows.
        /// </summary>
        private void CheckTimeSync()
        {
            syncState = SyncState.Running;
            DateTime serverTime = TimeSync.GetServerTime();
            isTimeSynced = (serverTime - DateTime.Now).Duration() <= TimeSyncTolerance;
            if (isTimeSynced)
                pl_loginfo.Visible = false;
            syncState = SyncState.Finished;
        }

        /// <summary>
        /// The program takes the server's clock (TimeSync keeps it running in
        /// CommunicationData.AppDateTime), so the warning goes away.
        /// </summary>
        private void TimeSync_Click(object sender, EventArgs e)
        {
            TimeSync.Run();
            isTimeSynced = true;
            pl_loginfo.Visible = false;
        }
    }
}
