using System.Drawing;
using System.Windows.Forms;

namespace App.Alerts
{
    /// <summary>
    /// A drop-down window that shows one control (e.g. the list under a search box). It does not
    /// take the focus when shown, so typing goes on in the control that opened it. With
    /// AutoClose on it closes when the user clicks elsewhere.
    /// </summary>
    public class ReportRecord : ToolStripDropDown
    {
        private readonly ToolStripControlHost host;

        public ReportRecord(Control content)
        {
            this.Margin = Padding.Empty;
            this.Padding = Padding.Empty;
            this.AutoSize = false;
            this.host = new ToolStripControlHost(content);
            this.host.Margin = Padding.Empty;
            this.host.Padding = Padding.Empty;
            this.host.AutoSize = false;
            this.Items.Add(this.host);
            this.Size = content.Size;
        }

        public Control Content
        {
            get { return this.host.Control; }
        }

        /// <summary>
        /// Shows the drop-down below the control, as wide as it, with the content's height.
        /// </summary>
        public void ShowBelow(Control owner)
        {
            this.Size = new Size(owner.Width, this.Content.Height);
            this.Show(owner, new Point(0, owner.Height));
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            // The content always fills the drop-down (the base constructor sizes it before the
            // content is there).
            if (this.host != null)
            {
                this.host.Size = this.Size;
            }
        }
    }
}
