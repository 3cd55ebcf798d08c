using System.Drawing;
using System.Windows.Forms;

namespace App.Alerts
{
    partial class MessageDialog
    {
        private App.Popups.WindowCloseButton closeButton;
        private Label messageLabel;
        private PictureBox iconBox;
        private Telerik.WinControls.UI.RadButton okButton;
        private Telerik.WinControls.UI.RadButton cancelButton;

        private void InitializeComponent()
        {
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.contentPanel = new Telerik.WinControls.UI.RadPanel();
            this.messageLabel = new System.Windows.Forms.Label();
            this.iconBox = new System.Windows.Forms.PictureBox();
            this.buttonPanel = new Telerik.WinControls.UI.RadPanel();
            this.okButton = new Telerik.WinControls.UI.RadButton();
            this.cancelButton = new Telerik.WinControls.UI.RadButton();
            this.closeButton = new App.Popups.WindowCloseButton();
            this.titleLabel = new System.Windows.Forms.Label();
            this.bodyPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // bodyPanel
            //
            this.bodyPanel.BackColor = System.Drawing.Color.White;
            this.bodyPanel.Controls.Add(this.contentPanel);
            this.bodyPanel.Controls.Add(this.buttonPanel);
            this.bodyPanel.Controls.Add(this.titleLabel);
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyPanel.Location = new System.Drawing.Point(1, 1);
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.Size = new System.Drawing.Size(358, 178);
            this.bodyPanel.TabIndex = 0;
            //
            // contentPanel
            //
            this.contentPanel.Controls.Add(this.messageLabel);
            this.contentPanel.Controls.Add(this.iconBox);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(0, 30);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Padding = new System.Windows.Forms.Padding(12, 8, 12, 4);
            this.contentPanel.Size = new System.Drawing.Size(358, 104);
            this.contentPanel.TabIndex = 0;
            //
            // messageLabel
            //
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageLabel.Location = new System.Drawing.Point(12, 8);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(334, 92);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // iconBox: the icon of the message, shown by ApplyViewKind
            //
            this.iconBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.iconBox.Name = "iconBox";
            this.iconBox.Size = new System.Drawing.Size(40, 92);
            this.iconBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.iconBox.Visible = false;
            //
            // buttonPanel
            //
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 134);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(358, 44);
            this.buttonPanel.TabIndex = 1;
            //
            // okButton
            //
            this.okButton.Location = new System.Drawing.Point(139, 8);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(80, 28);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "확인";
            this.okButton.Click += new System.EventHandler(this.OkClicked);
            //
            // cancelButton
            //
            this.cancelButton.Location = new System.Drawing.Point(183, 8);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 28);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "취소";
            this.cancelButton.Visible = false;
            this.cancelButton.Click += new System.EventHandler(this.CancelClicked);
            //
            // titleLabel
            //
            this.titleLabel.BackColor = System.Drawing.Color.SteelBlue;
            this.titleLabel.Controls.Add(this.closeButton);
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.titleLabel.ForeColor = System.Drawing.Color.White;
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new System.Windows.Forms.Padding(8, 0, 30, 0);
            this.titleLabel.Size = new System.Drawing.Size(358, 30);
            this.titleLabel.TabIndex = 2;
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TitleMouseDown);
            //
            // closeButton
            //
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.BackColor = System.Drawing.Color.SteelBlue;
            this.closeButton.ForeColor = System.Drawing.Color.White;
            this.closeButton.Location = new System.Drawing.Point(333, 5);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(20, 20);
            this.closeButton.TabIndex = 0;
            this.closeButton.AddClickHandler(this.TileClicked);
            //
            // MessageDialog
            //
            this.AcceptButton = this.okButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(360, 180);
            this.Controls.Add(this.bodyPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageDialog";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.bodyPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
