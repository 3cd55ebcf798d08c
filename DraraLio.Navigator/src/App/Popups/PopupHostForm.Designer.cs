using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Popups
{
    partial class PopupHostForm
    {
        private WindowCloseButton winClose;

        /// <summary>
        /// A 2 pixel accent strip, the title bar panel1 (with winClose at its right end) and under
        /// it panel4, which holds the hosted control inside a 20/20/20/10 margin; both sit in panel3.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new Telerik.WinControls.UI.RadPanel();
            this.panel1 = new Telerik.WinControls.UI.RadPanel();
            this.winClose = new App.Popups.WindowCloseButton();
            this.panel4 = new Telerik.WinControls.UI.RadPanel();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel3
            //
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(400, 300);
            this.panel3.TabIndex = 0;
            //
            // panel1
            //
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Controls.Add(this.winClose);
            this.panel1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(400, 32);
            this.panel1.TabIndex = 0;
            //
            // winClose
            //
            this.winClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.winClose.BackColor = System.Drawing.Color.SteelBlue;
            this.winClose.ForeColor = System.Drawing.Color.White;
            this.winClose.Location = new System.Drawing.Point(372, 6);
            this.winClose.Name = "winClose";
            this.winClose.Size = new System.Drawing.Size(20, 20);
            this.winClose.TabIndex = 0;
            //
            // panel4
            //
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Location = new System.Drawing.Point(0, 34);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(20, 20, 20, 10);
            this.panel4.Size = new System.Drawing.Size(400, 266);
            this.panel4.TabIndex = 1;
            //
            // PopupHostForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PopupHostForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
