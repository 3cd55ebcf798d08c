using System;
using System.Linq;
using System.Windows.Forms;
using App.Popups;

namespace DraraLio.Navigator
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LoginForm login = new LoginForm(false);
            if (login.ShowDialog() != DialogResult.OK)
                return;
            // The main window (App.Menus.IMenuView) takes this line's place when it is in the
            // program: Application.Run(new MainWindow(login.User, login.SelectedServiceRole));
            Application.Run(SignedInWindow(login));
        }

        /// <summary>
        /// Stands for the main window until it is written: a window naming the user's login
        /// categories and chosen service role.
        /// </summary>
        private static Form SignedInWindow(LoginForm login)
        {
            Form window = new Form { Text = "JALDETRO SAFE - " + GlobalConst.HomeTab, ClientSize = new System.Drawing.Size(480, 200), StartPosition = FormStartPosition.CenterScreen };
            window.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(16),
                Text = "로그인 구분: " + string.Join(", ", login.User.UserLoginCategories.Select(c => c.UserTpnm + " (" + c.UserRegiSeq + ")"))
                    + (string.IsNullOrEmpty(login.SelectedServiceRole) ? string.Empty : "\r\n역할: " + login.SelectedServiceRole)
            });
            return window;
        }
    }
}
