namespace App.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ThemedDialog
    {
        private const string LicenseNotFound = "사용 라이선스가 확인되지 않았습니다. 라이선스 계정으로 인증하십시오.";
        private const string LicenseInputMissing = "라이선스 ID와 비밀번호를 입력하십시오.";
        private const string LicenseRefused = "라이선스를 확인할 수 없습니다: 이 설치에는 라이선스 인증처가 없습니다.";

        private Point dragStart;

        /// <summary>
        /// Whether the licence check has granted a licence. It starts false and only a licence
        /// sign-in that passes sets it.
        /// </summary>
        public bool IsLicensed { get; private set; }

        /// <summary>
        /// The licence check (release builds, run by the constructor). The program carries no
        /// licence of its own: it is granted only through the licence sign-in, tried first without
        /// an account. While it is not granted, the sign-in strip over the content shows why, and the header and
        /// content take no input.
        /// </summary>
        private bool GetApplicationLicense()
        {
            this.IsLicensed = this.LoginUser();
            this.ApplyLicenseState();
            return this.IsLicensed;
        }

        /// <summary>
        /// The licence sign-in. No account can be confirmed here: the program names no licence
        /// authority (no address, key or licence file), so every sign-in is refused with its reason.
        /// </summary>
        private bool RadLoginUsernamePassword(string username, string password)
        {
            if (string.IsNullOrEmpty(username) && string.IsNullOrEmpty(password))
            {
                this.label_Error.Text = LicenseNotFound;
                return false;
            }
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                this.label_Error.Text = LicenseInputMissing;
                return false;
            }
            this.label_Error.Text = LicenseRefused;
            return false;
        }

        private void button_Login_Click_1(object sender, EventArgs e)
        {
            this.IsLicensed = this.RadLoginUsernamePassword(this.textBox_Username.Text.Trim(), this.textBox_Password.Text);
            this.textBox_Password.Text = string.Empty;
            this.ApplyLicenseState();
        }

        /// <summary>
        /// Without a licence the sign-in strip shows and the header and content take no input; the
        /// title bar (move, minimise, maximise, close) stays usable.
        /// </summary>
        private void ApplyLicenseState()
        {
            this.loginPanel.Visible = !this.IsLicensed;
            this.HeaderPanel.Enabled = this.IsLicensed;
            this.ContentPanel.Enabled = this.IsLicensed;
        }

        private void Button_Maximize_Click(object sender, EventArgs e)
        {
            Form form = this.FindForm();
            if (form == null)
            {
                return;
            }
            form.WindowState = form.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void fillerPanel_Paint(object sender, PaintEventArgs e)
        {
            Form form = this.FindForm();
            if (form != null)
            {
                TextRenderer.DrawText(e.Graphics, form.Text, this.Font, new Rectangle(10, 0, this.fillerPanel.Width - 10, this.fillerPanel.Height), Color.White, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        private void fillerPanel_MouseDown(object sender, MouseEventArgs e)
        {
            this.dragStart = e.Location;
        }

        /// <summary>
        /// Dragging the title moves the window (in managed code: the user32 drag message does not
        /// exist everywhere the program runs).
        /// </summary>
        private void fillerPanel_MouseMove(object sender, MouseEventArgs e)
        {
            Form form = this.FindForm();
            if (e.Button != MouseButtons.Left || form == null || form.WindowState == FormWindowState.Maximized)
            {
                return;
            }
            form.Location = new Point(form.Left + e.X - this.dragStart.X, form.Top + e.Y - this.dragStart.Y);
        }

        private static Bitmap CreateGlyph(string text, Color back)
        {
            Bitmap bitmap = new Bitmap(40, 30);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(back);
                TextRenderer.DrawText(g, text, SystemFonts.DefaultFont, new Rectangle(0, 0, 40, 30), Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            return bitmap;
        }
    }
}
