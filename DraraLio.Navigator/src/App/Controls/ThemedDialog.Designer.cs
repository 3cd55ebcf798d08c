namespace App.Controls
{
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;

    partial class ThemedDialog
    {
        /// <summary>
        /// The chrome of the main window, top to bottom: the title bar (title, minimise, maximise,
        /// close), the header (LeftPanel over the left pane, the split button, CenterPanel,
        /// RightPanel) and the body (the licence sign-in strip over ContentPanel).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radThemeManager = new RadThemeManager(this.components);
            this.whiteTheme = new Theme.WhiteTheme.White(this.components);
            this.toolTip = new ToolTip(this.components);
            this.mainLayout = new TableLayoutPanel();
            this.titleBarPanel = new Panel();
            this.fillerPanel = new Panel();
            this.ActionPanel = new HoverImagePanel();
            this.Button_Minimize = new RadButton();
            this.Button_Maximize = new RadButton();
            this.FirstPanel = new HoverImagePanel();
            this.HeaderPanel = new Panel();
            this.LeftPanel = new RadPanel();
            this.actionButton = new RadButton();
            this.CenterPanel = new RadPanel();
            this.RightPanel = new RadPanel();
            this.bodyPanel = new Panel();
            this.ContentPanel = new Panel();
            this.loginPanel = new Panel();
            this.loginLayout = new TableLayoutPanel();
            this.usernamePanel = new Panel();
            this.label_Username = new Label();
            this.textBox_Username = new RadTextBox();
            this.passwordPanel = new Panel();
            this.label_Password = new Label();
            this.textBox_Password = new RadTextBox();
            this.button_Login = new RadButton();
            this.label_Error = new Label();
            this.mainLayout.SuspendLayout();
            this.titleBarPanel.SuspendLayout();
            this.HeaderPanel.SuspendLayout();
            this.bodyPanel.SuspendLayout();
            this.loginPanel.SuspendLayout();
            this.loginLayout.SuspendLayout();
            this.SuspendLayout();
            //
            // fillerPanel: the title; dragging it moves the window, a double click maximises
            //
            this.fillerPanel.Dock = DockStyle.Fill;
            this.fillerPanel.Name = "fillerPanel";
            this.fillerPanel.Paint += new PaintEventHandler(this.fillerPanel_Paint);
            this.fillerPanel.MouseDown += new MouseEventHandler(this.fillerPanel_MouseDown);
            this.fillerPanel.MouseMove += new MouseEventHandler(this.fillerPanel_MouseMove);
            this.fillerPanel.DoubleClick += new System.EventHandler(this.Button_Maximize_Click);
            //
            // ActionPanel: the host's minimise action (Button_Minimize passes its clicks on)
            //
            this.ActionPanel.Dock = DockStyle.Right;
            this.ActionPanel.Name = "ActionPanel";
            this.ActionPanel.Size = new Size(0, 30);
            this.ActionPanel.Visible = false;
            //
            // Button_Minimize
            //
            this.Button_Minimize.Dock = DockStyle.Right;
            this.Button_Minimize.FlatAppearance.BorderSize = 0;
            this.Button_Minimize.FlatStyle = FlatStyle.Flat;
            this.Button_Minimize.ForeColor = Color.White;
            this.Button_Minimize.Name = "Button_Minimize";
            this.Button_Minimize.Size = new Size(40, 30);
            this.Button_Minimize.TabStop = false;
            this.Button_Minimize.Text = "_";
            this.toolTip.SetToolTip(this.Button_Minimize, "최소화");
            //
            // Button_Maximize
            //
            this.Button_Maximize.Dock = DockStyle.Right;
            this.Button_Maximize.FlatAppearance.BorderSize = 0;
            this.Button_Maximize.FlatStyle = FlatStyle.Flat;
            this.Button_Maximize.ForeColor = Color.White;
            this.Button_Maximize.Name = "Button_Maximize";
            this.Button_Maximize.Size = new Size(40, 30);
            this.Button_Maximize.TabStop = false;
            this.Button_Maximize.Text = "□";
            this.toolTip.SetToolTip(this.Button_Maximize, "최대화");
            //
            // FirstPanel: close
            //
            this.FirstPanel.BackgroundImageLayout = ImageLayout.Center;
            this.FirstPanel.Dock = DockStyle.Right;
            this.FirstPanel.Name = "FirstPanel";
            this.FirstPanel.Size = new Size(40, 30);
            this.FirstPanel.SetNormalImage(CreateGlyph("✕", Color.FromArgb(10, 100, 196)));
            this.FirstPanel.SetHoverImage(CreateGlyph("✕", Color.FromArgb(232, 17, 35)));
            this.FirstPanel.SetDefaultBackground(this.FirstPanel.GetNormalImage());
            this.toolTip.SetToolTip(this.FirstPanel, "닫기");
            //
            // titleBarPanel
            //
            this.titleBarPanel.BackColor = Color.FromArgb(10, 100, 196);
            this.titleBarPanel.Controls.Add(this.fillerPanel);
            this.titleBarPanel.Controls.Add(this.ActionPanel);
            this.titleBarPanel.Controls.Add(this.Button_Minimize);
            this.titleBarPanel.Controls.Add(this.Button_Maximize);
            this.titleBarPanel.Controls.Add(this.FirstPanel);
            this.titleBarPanel.Dock = DockStyle.Fill;
            this.titleBarPanel.Margin = new Padding(0);
            this.titleBarPanel.Name = "titleBarPanel";
            this.titleBarPanel.Size = new Size(1000, 30);
            //
            // LeftPanel: the header over the left pane (as wide as it)
            //
            this.LeftPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.LeftPanel.Location = new Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new Size(270, 34);
            //
            // actionButton: level with the splitter; the header follows it when the pane opens or closes
            //
            this.actionButton.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.actionButton.BackColor = Color.FromArgb(236, 236, 236);
            this.actionButton.FlatAppearance.BorderSize = 0;
            this.actionButton.FlatStyle = FlatStyle.Flat;
            this.actionButton.Location = new Point(270, 0);
            this.actionButton.Name = "actionButton";
            this.actionButton.Size = new Size(8, 34);
            this.actionButton.TabStop = false;
            //
            // CenterPanel
            //
            this.CenterPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.CenterPanel.Location = new Point(278, 0);
            this.CenterPanel.Name = "CenterPanel";
            this.CenterPanel.Size = new Size(452, 34);
            //
            // RightPanel
            //
            this.RightPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.RightPanel.Location = new Point(730, 0);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Size = new Size(270, 34);
            //
            // HeaderPanel
            //
            this.HeaderPanel.BackColor = Color.White;
            this.HeaderPanel.Size = new Size(1000, 34);
            this.HeaderPanel.Controls.Add(this.LeftPanel);
            this.HeaderPanel.Controls.Add(this.actionButton);
            this.HeaderPanel.Controls.Add(this.CenterPanel);
            this.HeaderPanel.Controls.Add(this.RightPanel);
            this.HeaderPanel.Dock = DockStyle.Fill;
            this.HeaderPanel.Margin = new Padding(0);
            this.HeaderPanel.Name = "HeaderPanel";
            //
            // the licence sign-in strip
            //
            this.label_Username.Dock = DockStyle.Left;
            this.label_Username.Name = "label_Username";
            this.label_Username.Size = new Size(70, 28);
            this.label_Username.Text = "라이선스 ID";
            this.label_Username.TextAlign = ContentAlignment.MiddleLeft;
            this.textBox_Username.Dock = DockStyle.Fill;
            this.textBox_Username.Name = "textBox_Username";
            this.usernamePanel.Controls.Add(this.textBox_Username);
            this.usernamePanel.Controls.Add(this.label_Username);
            this.usernamePanel.Dock = DockStyle.Fill;
            this.usernamePanel.Name = "usernamePanel";
            this.usernamePanel.Padding = new Padding(0, 5, 0, 0);
            this.label_Password.Dock = DockStyle.Left;
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new Size(60, 28);
            this.label_Password.Text = "비밀번호";
            this.label_Password.TextAlign = ContentAlignment.MiddleLeft;
            this.textBox_Password.Dock = DockStyle.Fill;
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.UseSystemPasswordChar = true;
            this.passwordPanel.Controls.Add(this.textBox_Password);
            this.passwordPanel.Controls.Add(this.label_Password);
            this.passwordPanel.Dock = DockStyle.Fill;
            this.passwordPanel.Name = "passwordPanel";
            this.passwordPanel.Padding = new Padding(0, 5, 0, 0);
            this.button_Login.Dock = DockStyle.Fill;
            this.button_Login.Name = "button_Login";
            this.button_Login.Text = "인증";
            this.label_Error.Dock = DockStyle.Fill;
            this.label_Error.ForeColor = Color.FromArgb(200, 0, 0);
            this.label_Error.Name = "label_Error";
            this.label_Error.TextAlign = ContentAlignment.MiddleLeft;
            this.loginLayout.ColumnCount = 4;
            this.loginLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            this.loginLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            this.loginLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.loginLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.loginLayout.RowCount = 1;
            this.loginLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.loginLayout.Controls.Add(this.usernamePanel, 0, 0);
            this.loginLayout.Controls.Add(this.passwordPanel, 1, 0);
            this.loginLayout.Controls.Add(this.button_Login, 2, 0);
            this.loginLayout.Controls.Add(this.label_Error, 3, 0);
            this.loginLayout.Dock = DockStyle.Fill;
            this.loginLayout.Name = "loginLayout";
            this.loginPanel.BackColor = Color.FromArgb(255, 244, 206);
            this.loginPanel.Controls.Add(this.loginLayout);
            this.loginPanel.Dock = DockStyle.Top;
            this.loginPanel.Name = "loginPanel";
            this.loginPanel.Size = new Size(1000, 38);
            this.loginPanel.Visible = false;
            //
            // ContentPanel
            //
            this.ContentPanel.Dock = DockStyle.Fill;
            this.ContentPanel.Name = "ContentPanel";
            //
            // bodyPanel
            //
            this.bodyPanel.Controls.Add(this.ContentPanel);
            this.bodyPanel.Controls.Add(this.loginPanel);
            this.bodyPanel.Dock = DockStyle.Fill;
            this.bodyPanel.Margin = new Padding(0);
            this.bodyPanel.Name = "bodyPanel";
            //
            // mainLayout
            //
            this.mainLayout.ColumnCount = 1;
            this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.mainLayout.RowCount = 3;
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.mainLayout.Controls.Add(this.titleBarPanel, 0, 0);
            this.mainLayout.Controls.Add(this.HeaderPanel, 0, 1);
            this.mainLayout.Controls.Add(this.bodyPanel, 0, 2);
            this.mainLayout.Dock = DockStyle.Fill;
            this.mainLayout.Margin = new Padding(0);
            this.mainLayout.Name = "mainLayout";
            //
            // ThemedDialog
            //
            this.BackColor = Color.White;
            this.Controls.Add(this.mainLayout);
            this.Name = "ApplicationPanel";
            this.Size = new Size(1000, 700);
            this.loginLayout.ResumeLayout(false);
            this.loginPanel.ResumeLayout(false);
            this.bodyPanel.ResumeLayout(false);
            this.HeaderPanel.ResumeLayout(false);
            this.titleBarPanel.ResumeLayout(false);
            this.mainLayout.ResumeLayout(false);
            this.ResumeLayout(false);
            App.Drawing.ResizeHelper.ResizePanels(this.LeftPanel, this.CenterPanel, this.HeaderPanel, this.actionButton, true);
        }
    }
}
