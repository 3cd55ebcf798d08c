using System.Drawing;
using System.Windows.Forms;

namespace App.Alerts
{
    /// <summary>
    /// One input row of a form: a caption on the left and a text box filling the rest.
    /// </summary>
    public class OrderRecord : Panel
    {
        private readonly Label caption;

        public OrderRecord()
        {
            this.caption = new Label();
            this.caption.Dock = DockStyle.Left;
            this.caption.Width = 100;
            this.caption.TextAlign = ContentAlignment.MiddleLeft;
            this.Input = new InputTextBox();
            this.Input.Dock = DockStyle.Fill;
            this.Controls.Add(this.Input);
            this.Controls.Add(this.caption);
            this.Padding = new Padding(0, 3, 0, 3);
            this.Size = new Size(260, 28);
        }

        public InputTextBox Input { get; private set; }

        public string Caption
        {
            get { return this.caption.Text; }
            set { this.caption.Text = value; }
        }

        /// <summary>Hides what is typed (a password row).</summary>
        public bool IsPassword
        {
            get { return this.Input.PasswordChar != '\0'; }
            set { this.Input.PasswordChar = value ? '*' : '\0'; }
        }
    }

    /// <summary>A text box that can be emptied in one call.</summary>
    public class InputTextBox : TextBox
    {
        /// <summary>Empties the box.</summary>
        public void Reset()
        {
            this.Text = string.Empty;
        }
    }
}
