using System;
using System.Drawing;
using System.Windows.Forms;
using JALDETRO.UIFramework;
using Telerik.WinControls.UI;

namespace App.Controls
{
    partial class LoginSelectorControl
    {
        private const int OptionWidth = 84;
        private const int OptionHeight = 34;

        private static readonly Color SelectedColor = Color.FromArgb(10, 100, 196);
        private static readonly Color HoverColor = Color.FromArgb(220, 232, 246);

        /// <summary>
        /// Five login-type buttons in a row, each in its own panel; the chosen one is marked.
        /// </summary>
        private void InitializeComponent()
        {
            this._containerPanel = new Panel();
            this._button1Panel = new Panel();
            this._button1 = new RadButton();
            this._button2Panel = new Panel();
            this._button2 = new RadButton();
            this._button3Panel = new Panel();
            this._button3 = new RadButton();
            this._button4Panel = new Panel();
            this._button4 = new RadButton();
            this._button5Panel = new Panel();
            this._button5 = new RadButton();
            this._containerPanel.SuspendLayout();
            this.SuspendLayout();

            InitializeOption(this._button1Panel, this._button1, "센터", LoginType.Center, 0);
            InitializeOption(this._button2Panel, this._button2, "테스트", LoginType.TEST, 1);
            InitializeOption(this._button3Panel, this._button3, "저장", LoginType.Save, 2);
            InitializeOption(this._button4Panel, this._button4, "로컬", LoginType.Local, 3);
            InitializeOption(this._button5Panel, this._button5, "개인", LoginType.Personal, 4);
            this._button1.Click += this.OnOptionClick;
            this._button2.Click += this.OnOptionClick;
            this._button3.Click += this.OnOptionClick;
            this._button4.Click += this.OnOptionClick;
            this._button5.Click += this.OnOptionClick;
            //
            // _containerPanel
            //
            this._containerPanel.Controls.Add(this._button1Panel);
            this._containerPanel.Controls.Add(this._button2Panel);
            this._containerPanel.Controls.Add(this._button3Panel);
            this._containerPanel.Controls.Add(this._button4Panel);
            this._containerPanel.Controls.Add(this._button5Panel);
            this._containerPanel.Dock = DockStyle.Fill;
            this._containerPanel.Padding = new Padding(2);
            this._containerPanel.Name = "_containerPanel";
            //
            // LoginSelectorControl
            //
            this.Controls.Add(this._containerPanel);
            this.Name = "LoginSelectorControl";
            this.Size = new Size(5 * OptionWidth + 4, OptionHeight + 4);
            this._containerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void InitializeOption(Panel panel, RadButton button, string text, LoginType loginType, int index)
        {
            button.Dock = DockStyle.Fill;
            button.Text = text;
            button.Tag = loginType;
            button.UseVisualStyleBackColor = true;
            button.Name = "_button" + (index + 1);
            panel.Controls.Add(button);
            panel.Location = new Point(2 + index * OptionWidth, 2);
            panel.Size = new Size(OptionWidth, OptionHeight);
            panel.Padding = new Padding(2);
            panel.Name = "_button" + (index + 1) + "Panel";
        }

        /// <summary>
        /// Works out the size that holds the button panels (the container's padding around
        /// them) and marks the button of the selected login type.
        /// </summary>
        private void InitialAips()
        {
            int right = 0;
            int bottom = 0;
            foreach (Control panel in this._containerPanel.Controls)
            {
                right = Math.Max(right, panel.Right);
                bottom = Math.Max(bottom, panel.Bottom);
            }
            this._size = new Size(right + this._containerPanel.Padding.Right, bottom + this._containerPanel.Padding.Bottom);
            this.MarkSelected();
        }

        private void OnOptionClick(object sender, EventArgs e)
        {
            this.SelectedLoginType = (LoginType)((Control)sender).Tag;
            this.MarkSelected();
        }

        private void OnOptionMouseEnter(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if ((LoginType)button.Tag != this.SelectedLoginType)
            {
                button.BackColor = HoverColor;
            }
            this.Cursor = Cursors.Hand;
        }

        private void OnOptionMouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.MarkSelected();
        }

        private void MarkSelected()
        {
            foreach (Control panel in this._containerPanel.Controls)
            {
                foreach (Control control in panel.Controls)
                {
                    Button button = control as Button;
                    if (button == null)
                    {
                        continue;
                    }
                    bool selected = (LoginType)button.Tag == this.SelectedLoginType;
                    button.BackColor = selected ? SelectedColor : SystemColors.Control;
                    button.ForeColor = selected ? Color.White : SystemColors.ControlText;
                    button.UseVisualStyleBackColor = !selected;
                }
            }
        }
    }
}
