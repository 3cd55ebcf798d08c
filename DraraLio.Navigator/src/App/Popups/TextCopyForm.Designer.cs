using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Popups
{
    partial class TextCopyForm
    {
        private DragHandle dragHandle;

        /// <summary>
        /// From the top: the title bar (grip, title, close), the text with the logo at its left,
        /// the copy and details buttons, and the details area, which has no height at the minimum
        /// size and gets the 200 pixels ToggleDetails adds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.themeManager = new Telerik.WinControls.RadThemeManager(this.components);
            this.popupTheme = new Theme.Popup.Popup(this.components);
            this.themeSetting = new Theme.Setting.Setting(this.components);
            this.outerPanel = new System.Windows.Forms.Panel();
            this.titlePanel = new Telerik.WinControls.UI.RadPanel();
            this.dragHandle = new App.Popups.DragHandle();
            this.titleLabel = new System.Windows.Forms.Label();
            this.closeButton = new Telerik.WinControls.UI.RadButton();
            this.bodyPanel = new Telerik.WinControls.UI.RadPanel();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.LogoBox = new System.Windows.Forms.PictureBox();
            this.rightPanel = new System.Windows.Forms.Panel();
            this.InputBox = new Telerik.WinControls.UI.RadTextBox();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.detailsButton = new Telerik.WinControls.UI.RadButton();
            this.copyButton = new Telerik.WinControls.UI.RadButton();
            this.detailPanel = new System.Windows.Forms.Panel();
            this.searchPanel = new System.Windows.Forms.Panel();
            this.SearchBox = new Telerik.WinControls.UI.RadTextBox();
            this.outerPanel.SuspendLayout();
            this.titlePanel.SuspendLayout();
            this.bodyPanel.SuspendLayout();
            this.leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.detailPanel.SuspendLayout();
            this.searchPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // outerPanel
            //
            this.outerPanel.BackColor = System.Drawing.Color.White;
            this.outerPanel.Controls.Add(this.detailPanel);
            this.outerPanel.Controls.Add(this.buttonPanel);
            this.outerPanel.Controls.Add(this.bodyPanel);
            this.outerPanel.Controls.Add(this.titlePanel);
            this.outerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outerPanel.Location = new System.Drawing.Point(1, 1);
            this.outerPanel.Name = "outerPanel";
            this.outerPanel.Size = new System.Drawing.Size(418, 170);
            this.outerPanel.TabIndex = 0;
            //
            // titlePanel
            //
            this.titlePanel.BackColor = System.Drawing.Color.SteelBlue;
            this.titlePanel.Controls.Add(this.closeButton);
            this.titlePanel.Controls.Add(this.titleLabel);
            this.titlePanel.Controls.Add(this.dragHandle);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.ForeColor = System.Drawing.Color.White;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(418, 30);
            this.titlePanel.TabIndex = 0;
            //
            // dragHandle
            //
            this.dragHandle.ForeColor = System.Drawing.Color.White;
            this.dragHandle.Location = new System.Drawing.Point(4, 7);
            this.dragHandle.Name = "dragHandle";
            this.dragHandle.Size = new System.Drawing.Size(16, 16);
            this.dragHandle.TabIndex = 0;
            //
            // titleLabel
            //
            this.titleLabel.AutoSize = true;
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(26, 8);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "텍스트 복사";
            //
            // closeButton
            //
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.Location = new System.Drawing.Point(390, 3);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(24, 24);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "X";
            //
            // bodyPanel
            //
            this.bodyPanel.Controls.Add(this.InputBox);
            this.bodyPanel.Controls.Add(this.rightPanel);
            this.bodyPanel.Controls.Add(this.leftPanel);
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.bodyPanel.Location = new System.Drawing.Point(0, 30);
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.bodyPanel.Size = new System.Drawing.Size(418, 100);
            this.bodyPanel.TabIndex = 1;
            //
            // leftPanel
            //
            this.leftPanel.Controls.Add(this.LogoBox);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(0, 8);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(60, 92);
            this.leftPanel.TabIndex = 0;
            //
            // LogoBox
            //
            this.LogoBox.Location = new System.Drawing.Point(8, 0);
            this.LogoBox.Name = "LogoBox";
            this.LogoBox.Size = new System.Drawing.Size(44, 44);
            this.LogoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LogoBox.TabIndex = 0;
            this.LogoBox.TabStop = false;
            //
            // rightPanel
            //
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Location = new System.Drawing.Point(408, 8);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(10, 92);
            this.rightPanel.TabIndex = 2;
            //
            // InputBox
            //
            this.InputBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InputBox.Location = new System.Drawing.Point(60, 8);
            this.InputBox.Multiline = true;
            this.InputBox.Name = "InputBox";
            this.InputBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.InputBox.Size = new System.Drawing.Size(348, 92);
            this.InputBox.TabIndex = 1;
            //
            // buttonPanel
            //
            this.buttonPanel.Controls.Add(this.detailsButton);
            this.buttonPanel.Controls.Add(this.copyButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 130);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(418, 40);
            this.buttonPanel.TabIndex = 2;
            //
            // detailsButton
            //
            this.detailsButton.Location = new System.Drawing.Point(60, 6);
            this.detailsButton.Name = "detailsButton";
            this.detailsButton.Size = new System.Drawing.Size(80, 28);
            this.detailsButton.TabIndex = 0;
            this.detailsButton.Text = "상세";
            //
            // copyButton
            //
            this.copyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.copyButton.Location = new System.Drawing.Point(328, 6);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(80, 28);
            this.copyButton.TabIndex = 1;
            this.copyButton.Text = "복사";
            //
            // detailPanel
            //
            this.detailPanel.Controls.Add(this.searchPanel);
            this.detailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanel.Location = new System.Drawing.Point(0, 170);
            this.detailPanel.Name = "detailPanel";
            this.detailPanel.Size = new System.Drawing.Size(418, 0);
            this.detailPanel.TabIndex = 3;
            //
            // searchPanel
            //
            this.searchPanel.Controls.Add(this.SearchBox);
            this.searchPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchPanel.Location = new System.Drawing.Point(0, 0);
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Padding = new System.Windows.Forms.Padding(60, 0, 10, 10);
            this.searchPanel.Size = new System.Drawing.Size(418, 0);
            this.searchPanel.TabIndex = 0;
            //
            // SearchBox
            //
            this.SearchBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchBox.Location = new System.Drawing.Point(60, 0);
            this.SearchBox.Multiline = true;
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SearchBox.Size = new System.Drawing.Size(348, 0);
            this.SearchBox.TabIndex = 0;
            //
            // TextCopyForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(420, 172);
            this.Controls.Add(this.outerPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(420, 172);
            this.Name = "TextCopyForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.outerPanel.ResumeLayout(false);
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            this.bodyPanel.ResumeLayout(false);
            this.bodyPanel.PerformLayout();
            this.leftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.detailPanel.ResumeLayout(false);
            this.searchPanel.ResumeLayout(false);
            this.searchPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
