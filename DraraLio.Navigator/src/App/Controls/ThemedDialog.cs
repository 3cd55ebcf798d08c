/*
 * A UserControl holding themed layout panels, title-bar buttons and a login form. The constructor
 * first builds the controls through InitializeComponent and then wires their events. Pressing
 * Return in the password box clicks the login button. The minimize button fires ActionPanel's
 * click handlers directly. The IME mode is set to Alpha at construction and again whenever
 * visibility changes, and Load runs the size-change handler once.
 */
namespace App.Controls
{
    using System;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Keys = System.Windows.Forms.Keys;

    public partial class ThemedDialog : UserControl
    {
        private RadThemeManager radThemeManager;
        private ToolTip toolTip;
        private RadButton actionButton;
        private TableLayoutPanel mainLayout;
        public HoverImagePanel FirstPanel;
        public HoverImagePanel ActionPanel;
        public Panel ContentPanel;
        private Theme.WhiteTheme.White whiteTheme;
        public Panel HeaderPanel;
        private Panel bodyPanel;
        public RadPanel LeftPanel;
        public RadPanel CenterPanel;
        public RadPanel RightPanel;
        private Panel fillerPanel;
        private Panel titleBarPanel;
        private RadButton Button_Minimize;
        private RadButton Button_Maximize;
        private Panel loginPanel;
        private TableLayoutPanel loginLayout;
        private Label label_Username;
        private RadTextBox textBox_Username;
        private RadTextBox textBox_Password;
        private RadButton button_Login;
        private Label label_Password;
        private Panel usernamePanel;
        private Panel passwordPanel;
        private Label label_Error;

        public ThemedDialog()
        {
            // This call must come first: the buttons and text boxes subscribed below are created
            // here and would still be null before it.
            this.InitializeComponent();
            this.Button_Maximize.Click += new EventHandler(this.Button_Maximize_Click);
            this.Button_Minimize.Click += new EventHandler(this.Button_Minimize_Click);
            this.button_Login.Click += new EventHandler(this.button_Login_Click_1);
            textBox_Password.KeyDown += new KeyEventHandler(textBox_Password_KeyDown);
            this.SizeChanged += ApplicationPanel_SizeChanged;
            Load += ApplicationPanel_Load;
            TextBox input = new TextBox();
            this.ImeMode = ImeMode.Alpha;
            VisibleChanged += ApplicationPanel_VisibleChanged;
            #region Build Release

            GetApplicationLicense();
            #endregion
        }

        void ApplicationPanel_VisibleChanged(object sender, EventArgs e)
        {
            // The mode is set again on every visibility change, not just once in the constructor.
            this.ImeMode = ImeMode.Alpha;
        }

        private void ApplicationPanel_Load(object sender, EventArgs e)
        {
            // This runs the size logic once at load, because no SizeChanged event may fire before
            // the first layout.
            ApplicationPanel_SizeChanged(sender, e);
        }

        private void ApplicationPanel_SizeChanged(object sender, EventArgs e)
        {
        }

        void textBox_Password_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return is handled; all other keys pass through to the text box as usual.
            if (e.KeyCode == Keys.Return)
            {
                // PerformClick goes through the same Click subscription as a mouse click, so
                // Return and the button share one login path.
                this.button_Login.PerformClick();
            }
        }

        void Button_Minimize_Click(object sender, EventArgs e)
        {
            // RaiseClick bypasses OnClick. A ToggleImagePanel placed here would run its handlers
            // without flipping its state, and each handler receives null for sender and args.
            this.ActionPanel.RaiseClick(null, null);
        }

        private bool LoginUser()
        {
            return RadLoginUsernamePassword("", "");
        }

        private System.ComponentModel.IContainer components;
        #region Methods
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no components, so the check avoids a
            // null dereference. base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
