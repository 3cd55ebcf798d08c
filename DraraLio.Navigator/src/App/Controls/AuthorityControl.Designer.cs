using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using DraraLio;

namespace App.Controls
{
    partial class AuthorityControl
    {
        private const int DesignWidth = 180;
        private const int RowHeight = 30;

        private void InitializeComponent()
        {
            this.pnlTop = new Panel();
            this.lblTitle = new RadLabel();
            this.btnClose = new RadButton();
            this.lblAgent = new RadLabel();
            this.pnlCounselling = new Panel();
            this.btnCounselling = new RadButton();
            this.pnlCallControl = new Panel();
            this.btnCallControl = new RadButton();
            this.pnlCallShortcut = new Panel();
            this.btnCallShortcut = new RadButton();
            this.pnlSeparator = new Panel();
            this.pnlBusiness = new Panel();
            this.btnBusiness = new RadButton();
            this.pnlShortcut = new Panel();
            this.btnShortcut = new RadButton();
            this.pnlBottom = new Panel();
            this.SuspendLayout();
            //
            // pnlTop: title and close button
            //
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Text = GlobalConst.SwitchUser;
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitle.Name = "lblTitle";
            this.btnClose.Dock = DockStyle.Right;
            this.btnClose.Width = 28;
            this.btnClose.Text = "✕";
            this.btnClose.Name = "btnClose";
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = RowHeight;
            this.pnlTop.Name = "pnlTop";
            //
            // lblAgent: the current authority
            //
            this.lblAgent.Dock = DockStyle.Top;
            this.lblAgent.Height = 22;
            this.lblAgent.TextAlign = ContentAlignment.MiddleCenter;
            this.lblAgent.Name = "lblAgent";
            //
            // one button per row
            //
            InitializeRow(this.pnlCounselling, this.btnCounselling, "상담", "Counselling");
            InitializeRow(this.pnlCallControl, this.btnCallControl, "콜 제어", "CallControl");
            InitializeRow(this.pnlCallShortcut, this.btnCallShortcut, "콜 바로가기", "CallShortcut");
            this.pnlSeparator.Dock = DockStyle.Top;
            this.pnlSeparator.Height = 1;
            this.pnlSeparator.BackColor = Color.Silver;
            this.pnlSeparator.Name = "pnlSeparator";
            InitializeRow(this.pnlBusiness, this.btnBusiness, "업무", "Business");
            InitializeRow(this.pnlShortcut, this.btnShortcut, "바로가기", "Shortcut");
            this.pnlBottom.Dock = DockStyle.Top;
            this.pnlBottom.Height = 4;
            this.pnlBottom.Name = "pnlBottom";
            //
            // AuthorityControl: docked rows are laid out from the last added to the first
            //
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlShortcut);
            this.Controls.Add(this.pnlBusiness);
            this.Controls.Add(this.pnlSeparator);
            this.Controls.Add(this.pnlCallShortcut);
            this.Controls.Add(this.pnlCallControl);
            this.Controls.Add(this.pnlCounselling);
            this.Controls.Add(this.lblAgent);
            this.Controls.Add(this.pnlTop);
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Name = "UC10000_Shell";
            this.Size = new Size(DesignWidth, 200);
            this.ResumeLayout(false);
        }

        private static void InitializeRow(Panel panel, RadButton button, string text, string name)
        {
            button.Dock = DockStyle.Fill;
            button.Text = text;
            button.Name = "btn" + name;
            button.UseVisualStyleBackColor = true;
            panel.Controls.Add(button);
            panel.Dock = DockStyle.Top;
            panel.Height = RowHeight;
            panel.Padding = new Padding(4, 2, 4, 2);
            panel.Name = "pnl" + name;
        }
    }
}
