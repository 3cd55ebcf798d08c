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
            Application.Run(new App.MainWindow(login.User, login.SelectedServiceRole));
        }
    }
}
