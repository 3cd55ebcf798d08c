using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Alerts
{
    partial class MessageDialog
    {
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        private SortOrder buttonSet = SortOrder.Ascending;

        /// <summary>
        /// Makes a new shared instance that shows the text with an OK button. Its result is Cancel,
        /// as for Escape, until OK or Cancel is clicked.
        /// </summary>
        private static void PrepareInstance(string text)
        {
            dialogResult = DialogResult.Cancel;
            instance = new MessageDialog();
            instance.message = text;
            instance.messageLabel.Text = text;
        }

        /// <summary>
        /// Ascending shows OK only, Descending shows OK and Cancel (the MessageBoxButtons values 0
        /// and 1).
        /// </summary>
        private static void ApplyButtons(SortOrder buttons)
        {
            instance.buttonSet = buttons;
            instance.ApplyLayout();
        }

        /// <summary>
        /// Shows the icon of the kind beside the text (a blank placeholder picture: the program
        /// ships no icon pictures).
        /// </summary>
        private void ApplyViewKind(ViewKind icon)
        {
            viewKind = icon;
            iconBox.Image = new Bitmap(32, 32);
            iconBox.Visible = true;
        }

        /// <summary>
        /// Moves the point so the whole dialog lies inside the working area of the screen that holds
        /// the point.
        /// </summary>
        private static Point ClampLocation(Point location)
        {
            Rectangle area = Screen.FromPoint(location).WorkingArea;
            int x = Math.Max(area.Left, Math.Min(location.X, area.Right - instance.Width));
            int y = Math.Max(area.Top, Math.Min(location.Y, area.Bottom - instance.Height));
            return new Point(x, y);
        }

        /// <summary>
        /// The control takes the place of the text and the buttons, and the dialog takes its size
        /// plus the title bar.
        /// </summary>
        private void AttachControl(UserControl content)
        {
            HostedControl = content;
            messageLabel.Visible = false;
            buttonPanel.Visible = false;
            contentPanel.Padding = new Padding(0);
            ClientSize = new Size(content.Width + Padding.Horizontal, content.Height + titleLabel.Height + Padding.Vertical);
            content.Dock = DockStyle.Fill;
            contentPanel.Controls.Add(content);
            Shown += RefreshContent;
        }

        /// <summary>
        /// Shows the buttons of the current set side by side, centred in the button panel.
        /// </summary>
        private void ApplyLayout()
        {
            bool withCancel = buttonSet == SortOrder.Descending;
            cancelButton.Visible = withCancel;
            int width = withCancel ? okButton.Width + 6 + cancelButton.Width : okButton.Width;
            int top = (buttonPanel.ClientSize.Height - okButton.Height) / 2;
            okButton.Location = new Point((buttonPanel.ClientSize.Width - width) / 2, top);
            cancelButton.Location = new Point(okButton.Right + 6, top);
        }

        /// <summary>
        /// A press on the title moves the window (WM_NCLBUTTONDOWN on the caption).
        /// </summary>
        private void TitleMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    ReleaseCapture();
                    SendMessage(Handle, WmNclButtonDown, HtCaption, 0);
                }
                catch (EntryPointNotFoundException)
                {
                    // Mono's user32 has no ReleaseCapture: the window stays where it is.
                }
            }
        }
    }
}
