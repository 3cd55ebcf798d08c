/*
 * Runs the login popup. The constructor wires the mouse, key and click events of the controls.
 * Left presses on the title, panels and pictures are handed to Windows as title-bar presses so the
 * window can be dragged. The selected login type drives both the label colours and the watermark
 * on the matching picture. After loading, a time-sync check is queued to run once the window is
 * up, and if the clock is not synced an info panel with a clickable sync link appears. Enter
 * submits from anywhere in the form, and a user close ends the whole process unless
 * IsUserCompleteClose is already set.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.Win32;
using DraraLio.Navigator.Properties;
using JALDETRO.UIFramework;

namespace App.Popups
{
    public partial class LoginForm : Form
    {
        private IContainer components;
        private ToolTip toolTip;
        private Button btnLogin;
        private Button btnCancel;
        private PictureBox picLogo;
        private PictureBox PB_REWORK;
        private PictureBox PB_OPERATOR;
        private Label label1;
        private PictureBox PB_MAINTENANCE;
        private Button btnCenterCancel;
        private Panel pl_loginfo;
        private Label lbl_Error;
        private PictureBox pi_Caution;
        private Label lbl_TimeSyncInfo;

        // Const Var
        private const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Paired with WM_NCLBUTTONDOWN in Form_MouseDown: this hit-test code tells Windows the
        /// press landed on the caption, which starts its own window drag.
        /// </summary>
        private const int HTCAPTION = 0x2;

        // DLL Process
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Its Tick event is routed to timer_Tick in the constructor.
        /// </summary>
        private Timer timer;

        private string message;

        /// <summary>
        /// 서버와 시간 동기화가 되어 있는지 여부
        /// </summary>
        private bool isTimeSynced;

        /// <summary>
        /// 로그인 유형 이미지에 워터마크를 표시할지 여부
        /// </summary>
        private bool showWatermark;

        private const string productVersionStr = "9.9.1.9";
        private const string commandLevel = "INIS64.exe";
        private const string command = "regsvr32";

        /// <summary>
        /// 서버와 동기화 중입니다.
        /// </summary>
        private const string SERVER_MSG600 = "서버와 동기화 중입니다.";
        /// <summary>
        /// 필수 구성요소 설치중입니다.
        /// </summary>
        private const string SERVER_MSG700 = "필수 구성요소 설치중입니다.";

        private bool isBusy;

        private bool isInstalling;

        private SyncState syncState;

        /// <summary>
        /// 로그인 유형
        /// </summary>
        private LoginType SelectedMode;

        /// <summary>
        /// FormClose Or CloseRuntime 인지
        /// </summary>
        private bool IsUserCompleteClose;

        public bool IsBusy
        {
            get
            {
                return isBusy;
            }
            set
            {
                isBusy = value;
            }
        }

        public bool IsInstalling
        {
            get
            {
                return isInstalling;
            }
            set
            {
                isInstalling = value;
            }
        }

        public LoginType CurrentLoginType
        {
            get
            {
                return SelectedMode;
            }
            set
            {
                SelectedMode = value;
            }
        }

        /// <summary>
        /// The busy argument only sets IsBusy. The login type starts as Center, which
        /// ApplyLoginTypeWatermark and LoginMode_MouseLeave treat as the rework choice.
        /// DoubleBuffered and the window flags are set before InitializeComponent builds the
        /// controls.
        /// </summary>
        public LoginForm(bool busy)
        {
            DoubleBuffered = true;
            TopMost = false;
            MaximizeBox = false;
            InitializeComponent();
            InitializeLanguage();
            IsBusy = busy;
            CurrentLoginType = LoginType.Center;

            FormClosed += new FormClosedEventHandler(LoginForm_FormClosed);
            Load += new EventHandler(LoginForm_Load);
            timer.Tick += new EventHandler(timer_Tick);

            // Each of these areas sends its presses to Form_MouseDown, so the window can be
            // dragged from any of them, including the three login-type pictures.
            pnlTitle.MouseDown += new MouseEventHandler(Form_MouseDown);
            pnlMain.MouseDown += new MouseEventHandler(Form_MouseDown);
            PB_MAINTENANCE.MouseDown += new MouseEventHandler(Form_MouseDown);
            PB_OPERATOR.MouseDown += new MouseEventHandler(Form_MouseDown);
            pnlBottom.MouseDown += new MouseEventHandler(Form_MouseDown);
            PB_REWORK.MouseDown += new MouseEventHandler(Form_MouseDown);
            picTitle.MouseDown += new MouseEventHandler(Form_MouseDown);

            // Enter in either text box calls btnLogin_Click. ProcessCmdKey also catches Return at
            // the form level.
            txtUserId.AddKeyDownHandler(new KeyEventHandler(Input_KeyDown));
            txtPassword.AddKeyDownHandler(new KeyEventHandler(Input_KeyDown));

            // Both cancel buttons share one click handler.
            btnCenterCancel.Click += new EventHandler(btnCancel_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnLogin.Click += new EventHandler(btnLogin_Click);

            lblLoginRework.Click += new EventHandler(LoginMode_Click);
            lblLoginRework.MouseEnter += new EventHandler(LoginMode_MouseEnter);
            lblLoginRework.MouseLeave += new EventHandler(LoginMode_MouseLeave);
            lblLoginMaintenance.Click += new EventHandler(LoginMode_Click);
            lblLoginMaintenance.MouseEnter += new EventHandler(LoginMode_MouseEnter);
            lblLoginMaintenance.MouseLeave += new EventHandler(LoginMode_MouseLeave);
            lblLoginOperator.Click += new EventHandler(LoginMode_Click);
            lblLoginOperator.MouseEnter += new EventHandler(LoginMode_MouseEnter);
            lblLoginOperator.MouseLeave += new EventHandler(LoginMode_MouseLeave);

            // Hovering any one of the three buttons swaps the backgrounds of all three together
            // between the _o and _n images.
            btnCenterCancel.MouseEnter += new EventHandler(LoginButton_MouseEnter);
            btnCenterCancel.MouseLeave += new EventHandler(LoginButton_MouseLeave);
            btnCancel.MouseEnter += new EventHandler(LoginButton_MouseEnter);
            btnCancel.MouseLeave += new EventHandler(LoginButton_MouseLeave);
            btnLogin.MouseEnter += new EventHandler(LoginButton_MouseEnter);
            btnLogin.MouseLeave += new EventHandler(LoginButton_MouseLeave);

            btnMinimize.AddClickHandler(new EventHandler(btnMinimize_Click));
            btnClose.AddClickHandler(new EventHandler(btnClose_Click));
        }

        /// <summary>
        /// 선택된 로그인 유형 이미지에 워터마크를 표시함
        /// </summary>
        private void ApplyLoginTypeWatermark()
        {
            // Center or TEST marks PB_REWORK, Save marks PB_MAINTENANCE and Local marks
            // PB_OPERATOR; any other type clears all three. For example, with Save only
            // PB_MAINTENANCE gets Resources.watermarkTest and the other two get null.
            if (showWatermark)
            {
                PB_REWORK.BackColor = Color.Transparent;
                PB_MAINTENANCE.BackColor = Color.Transparent;
                PB_OPERATOR.BackColor = Color.Transparent;

                PB_REWORK.BackgroundImage = ((CurrentLoginType == LoginType.Center || CurrentLoginType == LoginType.TEST) ? Resources.watermarkTest : null);
                PB_MAINTENANCE.BackgroundImage = ((CurrentLoginType == LoginType.Save) ? Resources.watermarkTest : null);
                PB_OPERATOR.BackgroundImage = ((CurrentLoginType == LoginType.Local) ? Resources.watermarkTest : null);

                PB_REWORK.BackgroundImageLayout = ImageLayout.Center;
                PB_MAINTENANCE.BackgroundImageLayout = ImageLayout.Center;
                PB_OPERATOR.BackgroundImageLayout = ImageLayout.Center;
                lblWatermark.Visible = true;
            }
            else
            {
                // Only the label is hidden here; picture backgrounds set by an earlier call stay
                // as they were.
                lblWatermark.Visible = false;
            }
        }

        private void LoginMode_MouseLeave(object sender, EventArgs e)
        {
            // Restores the colours after a hover: the label for the current type turns blue (10,
            // 100, 196) and the others white. For Save, lblLoginMaintenance is blue and the rework
            // and operator labels are white. TEST matches none of the three comparisons, so all
            // three stay white.
            lblLoginRework.ForeColor = CurrentLoginType == LoginType.Center ? Color.FromArgb(10, 100, 196) : Color.FromArgb(255, 255, 255);
            lblLoginMaintenance.ForeColor = CurrentLoginType == LoginType.Save ? Color.FromArgb(10, 100, 196) : Color.FromArgb(255, 255, 255);
            lblLoginOperator.ForeColor = CurrentLoginType == LoginType.Local ? Color.FromArgb(10, 100, 196) : Color.FromArgb(255, 255, 255);
            Cursor = Cursors.Default;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // BeginInvoke posts OnLoadDeferred to the UI message queue, so it runs only after the
            // Load processing has returned. The window can therefore appear before the time-sync
            // check does its work.
            BeginInvoke(new Action(OnLoadDeferred));
        }

        private void ShowTimeSyncState()
        {
            // isTimeSynced is read right after CheckTimeSync returns, so the check must finish
            // before the panel decision.
            CheckTimeSync();
            if (!isTimeSynced)
            {
                lnkTimeSync.Cursor = Cursors.Hand;
                // Each call adds another click subscriber. In this class, ShowTimeSyncState is
                // called only from OnLoadDeferred, which attaches the handler once.
                lnkTimeSync.AddClickHandler(new EventHandler(TimeSync_Click));
                // Moves the info label and widens it to 434 by 25 before the panel containing it
                // is revealed.
                lbl_TimeSyncInfo.Location = new Point(328, 18);
                lbl_TimeSyncInfo.Size = new Size(434, 25);
                pl_loginfo.Visible = true;
            }
        }

        /// <summary>
        /// Runs the same check without the UI changes, so a refresh never reveals the panel or
        /// attaches the link handler again.
        /// </summary>
        private void RefreshTimeSync(object sender, EventArgs e)
        {
            CheckTimeSync();
        }

        private bool IsAdministrator()
        {
            // Tests the identity of the current process, so the result reflects the token the
            // process was started with.
            WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        private static string ReadClassesRootValue(string keyPath, string valueName)
        {
            // Returns an empty string when the key is missing, but null when the key exists and
            // the value is missing or is not a string, because of the as cast.
            RegistryKey key = Registry.ClassesRoot.OpenSubKey(keyPath);
            if (key == null)
                return string.Empty;

            return key.GetValue(valueName) as string;
        }

        private void LoginButton_MouseEnter(object sender, EventArgs e)
        {
            btnCenterCancel.BackgroundImage = Resources.E_btn_LoginW240_o;
            btnCancel.BackgroundImage = Resources.E_btn_LoginW100_o;
            btnLogin.BackgroundImage = Resources.E_btn_LoginW100_o;
        }

        private void LoginButton_MouseLeave(object sender, EventArgs e)
        {
            btnCenterCancel.BackgroundImage = Resources.E_btn_LoginW240_n;
            btnCancel.BackgroundImage = Resources.E_btn_LoginW100_n;
            btnLogin.BackgroundImage = Resources.E_btn_LoginW100_n;
        }

        /// <summary>
        /// 마우스로 창을 이동시킴
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            // Only single left presses count, so double-clicks and other buttons are never turned
            // into drags.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                try
                {
                    // Releasing the mouse capture first lets Windows take over the press. The
                    // message then makes Windows run its own title-bar drag loop for this window.
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
                }
                catch (EntryPointNotFoundException)
                {
                    // Mono's user32 has no ReleaseCapture: the window stays where it is.
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes Return here, so it triggers login whichever control has
            // focus and never reaches that control.
            if (keyData == Keys.Return)
            {
                btnLogin_Click(null, null);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Disposes the form as soon as it has closed, so this instance cannot be shown again
            // afterwards.
            Dispose(true);
        }

        /// <summary>
        /// 창을 클로즈 시킴
        /// </summary>
        private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // While IsUserCompleteClose is false, a user close kills the current process at once,
            // and no code after Kill runs. An owner-driven close calls Close instead, and other
            // close reasons do nothing here.
            if (!IsUserCompleteClose)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                    Process.GetCurrentProcess().Kill();
                else if (e.CloseReason == CloseReason.FormOwnerClosing)
                    Close();
            }

            // Once set, later passes through this handler skip the kill and Close branches.
            IsUserCompleteClose = true;
        }

        private void Input_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnLogin_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Calls the close handler directly with UserClosing instead of closing the form. While
            // IsUserCompleteClose is false, this ends the process outright.
            LoginForm_FormClosed(null, new FormClosedEventArgs(CloseReason.UserClosing));
        }

        private void OnLoadDeferred()
        {
            ShowTimeSyncState();
        }

        /// <summary>
        /// The values are held in the syncState field.
        /// </summary>
        private enum SyncState
        {
            Idle = 0,
            Running = 1,
            Finished = 2,
        }

        /// <summary>A text box whose key presses go to the handlers given to AddKeyDownHandler.</summary>
        private class InputTextBox : TextBox
        {
            public void AddKeyDownHandler(KeyEventHandler value)
            {
                // Each call adds one more subscriber; nothing here removes them.
                KeyDown += value;
            }
        }

        /// <summary>A label that works as a link or a title-bar button: AddClickHandler takes its click handlers.</summary>
        private class ClickLabel : Label
        {
            public ClickLabel()
            {
                // The hand cursor is set from construction, so every instance shows as clickable
                // before any handler is added.
                Cursor = Cursors.Hand;
            }

            public void AddClickHandler(EventHandler value)
            {
                Click += value;
            }
        }
    }
}
