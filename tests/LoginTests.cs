using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Popups;
using DraraLio;
using JALDETRO.UIFramework.DataModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The login screen (001 LoginForm) against the server stand-in: sign-in through COMN.LoginMngWS
    /// into login categories, the texts of an empty field and of refused passwords, the choice among
    /// roles that exclude each other, and the clock check. Each test shows the form modally, works it
    /// through its controls once it is up, and leaves with Cancel when it is still open.
    /// </summary>
    /// <summary>
    /// The login tests run on their own, after the parallel ones: Mono's Windows Forms crashes when
    /// two threads drive windows at once. They have their own server stand-in.
    /// </summary>
    [CollectionDefinition("Login", DisableParallelization = true)]
    public class LoginCollection : ICollectionFixture<ServiceServerFixture>
    {
    }

    [Collection("Login")]
    public class LoginTests
    {
        private readonly ServiceServerFixture fixture;

        public LoginTests(ServiceServerFixture fixture)
        {
            this.fixture = fixture;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Shows a LoginForm on an STA thread and runs <paramref name="act"/> once it is shown.</summary>
        private static DialogResult ShowLogin(Action<LoginForm> act, out LoginForm shown)
        {
            DialogResult result = DialogResult.None;
            LoginForm form = null;
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    form = new LoginForm(false);
                    form.Shown += (s, e) => form.BeginInvoke(new Action(() =>
                    {
                        try { act(form); }
                        catch (Exception ex) { failure = ex; }
                        if (form.Visible && form.DialogResult == DialogResult.None)
                            Find<Button>(form, "btnCancel").PerformClick();
                    }));
                    result = form.ShowDialog();
                }
                catch (Exception ex) { failure = failure ?? ex; }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the login form did not close");
            if (failure != null)
                throw new Exception("failed on the UI thread", failure);
            shown = form;
            return result;
        }

        internal static void SignIn(LoginForm form, string id, string password)
        {
            Find<TextBox>(form, "txtUserId").Text = id;
            Find<TextBox>(form, "txtPassword").Text = password;
            Find<Button>(form, "btnLogin").PerformClick();
        }

        /// <summary>
        /// Signs in as user01, whose roles exclude each other, and picks the second role once
        /// RoleSelectionForm offers them; gives back the roles offered.
        /// </summary>
        internal static string[] SignInChoosingTheSecondRole(LoginForm form)
        {
            string[] offered = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    RoleSelectionForm roles = Application.OpenForms.OfType<RoleSelectionForm>().FirstOrDefault();
                    ListView list = roles == null ? null : Find<ListView>(roles, "listView1");
                    if (list == null || list.Items.Count == 0)
                        return;
                    timer.Stop();
                    offered = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    list.Items[1].Selected = true;
                    Find<Button>(roles, "btnApply").PerformClick();
                };
                timer.Start();
                SignIn(form, "user01", "pass1234");
            }
            return offered;
        }

        [Fact]
        public void GoodLogin_ClosesWithTheLoginCategoriesOfTheRecords()
        {
            LoginForm form;
            Assert.Equal(DialogResult.OK, ShowLogin(f => SignIn(f, "admin", "admin1234"), out form));
            var category = Assert.Single(form.User.UserLoginCategories);
            Assert.Equal("1001/1/내부사용자", category.UserRegiSeq + "/" + category.UserTpcd + "/" + category.UserTpnm);
            Assert.Null(form.SelectedServiceRole);
        }

        [Fact]
        public void EmptyPassword_ShowsItsText_AndCancelCancels()
        {
            string error = null;
            LoginForm form;
            Assert.Equal(DialogResult.Cancel, ShowLogin(f =>
            {
                SignIn(f, "admin", "");
                error = Find<Label>(f, "lbl_Error").Text;
            }, out form));
            Assert.Equal("비밀번호를 입력하십시오.", error);
            Assert.Null(form.User);
        }

        [Fact]
        public void WrongPassword_ShowsTheCountOfRefusals()
        {
            string first = null, second = null;
            LoginForm form;
            Assert.Equal(DialogResult.Cancel, ShowLogin(f =>
            {
                SignIn(f, "user01", "wrong");
                first = Find<Label>(f, "lbl_Error").Text;
                SignIn(f, "user01", "wrong");
                second = Find<Label>(f, "lbl_Error").Text;
            }, out form));
            Assert.Equal(GlobalConst.LoginIDFail1, first);
            Assert.Equal(GlobalConst.LoginIDFail2, second);
        }

        [Fact]
        public void RolesThatExcludeEachOther_AreChosenInRoleSelectionForm()
        {
            string[] offered = null;
            LoginForm form;
            Assert.Equal(DialogResult.OK, ShowLogin(f => offered = SignInChoosingTheSecondRole(f), out form));
            Assert.Equal(new[] { "입력자", "승인자" }, offered);
            Assert.Equal("R12", form.SelectedServiceRole.svcRoleCd);
            Assert.Equal(new[] { 2001L, 2002L }, form.User.UserLoginCategories.Select(c => c.UserRegiSeq));
        }

        [Theory]
        [InlineData(0, false)]
        [InlineData(180, true)]
        public void ClockCheck_WarnsOnlyWhenTheServerClockDiffers_AndTheLinkTakesTheServerClock(int offsetMinutes, bool warned)
        {
            TimeSpan before = fixture.Server.ClockOffset;
            fixture.Server.ClockOffset = TimeSpan.FromMinutes(offsetMinutes);
            try
            {
                bool shownWarning = false, afterLink = true;
                LoginForm form;
                ShowLogin(f =>
                {
                    Panel warning = Find<Panel>(f, "pl_loginfo");
                    shownWarning = warning.Visible;
                    if (shownWarning)
                    {
                        // The server's clock moves on after the check on load: only the link's sync takes it.
                        fixture.Server.ClockOffset = TimeSpan.FromMinutes(offsetMinutes + 60);
                        // A label has no PerformClick: raise its Click as a mouse click would.
                        Label link = Find<Label>(f, "lnkTimeSync");
                        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { EventArgs.Empty });
                        afterLink = warning.Visible;
                    }
                }, out form);
                Assert.Equal(warned, shownWarning);
                if (warned)
                {
                    Assert.False(afterLink);
                    Assert.InRange((CommunicationData.AppDateTime - DateTime.Now.AddMinutes(offsetMinutes + 60)).Duration().TotalSeconds, 0, 10);
                }
            }
            finally
            {
                fixture.Server.ClockOffset = before;
            }
        }
    }
}
