using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Popups
{
    partial class RoleSelectionForm
    {
        private Label lblGuide;

        /// <summary>
        /// A small dialog: the guide text, the list of roles (one column, one choice) and the
        /// Apply and Cancel buttons at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGuide = new Label();
            this.listView1 = new ListView();
            this.panel1 = new Panel();
            this.btnApply = new Button();
            this.btnCancle = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.lblGuide.Dock = DockStyle.Top;
            this.lblGuide.Name = "lblGuide";
            this.lblGuide.Padding = new Padding(8, 8, 8, 0);
            this.lblGuide.Size = new Size(320, 48);
            this.lblGuide.Text = "동시에 사용할 수 없는 역할입니다.\r\n사용할 역할을 선택하십시오.";
            this.listView1.Columns.Add("역할", 290);
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.View = View.Details;
            this.panel1.Controls.Add(this.btnCancle);
            this.panel1.Controls.Add(this.btnApply);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(320, 44);
            this.btnApply.Location = new Point(140, 8);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(80, 28);
            this.btnApply.Text = "적용";
            this.btnCancle.Location = new Point(228, 8);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(80, 28);
            this.btnCancle.Text = "취소";
            this.AcceptButton = this.btnApply;
            this.CancelButton = this.btnCancle;
            this.ClientSize = new Size(320, 240);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblGuide);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RoleSelectionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "역할 선택";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
