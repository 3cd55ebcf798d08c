/*
 * Shows a small fixed-size popup whose corners are rounded by clipping the window to a
 * GraphicsPath region. The region is built on Load and rebuilt each time the form becomes visible,
 * so it matches the size ShowRelativeTo sets just before Show. User close requests are cancelled
 * and turned into a hide, so one instance can be shown again and again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Popups
{
	public partial class RoundedPopupForm : Form
	{
		private PictureBox pictureBox;

        [NonSerialized]
        internal string LastMessage;
       

		private IContainer components = null;
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        public RoundedPopupForm()
        {
            this.InitializeComponent();
            this.VisibleChanged += new EventHandler(this.HandleVisibleChanged);
            Load += new EventHandler(this.HandleLoad);
            this.PrepareForm();
        }
		public void ShowRelativeTo(Form owner)
		{
			// Hiding first makes the following Show raise VisibleChanged again, so the region is
			// recut even when the popup was already open; this method sets the owner but no
			// location.
			if (this.Visible)
			{
				this.Hide();
			}
            this.Width = 67;
            this.Height = 87;
			Show(owner);
		}

		protected void ApplyRoundedRegion()
		{
            GraphicsPath graphicsPath = new GraphicsPath();
            graphicsPath.StartFigure();
            // Each corner is an arc in a 12-pixel box, joined by straight edges; at the 67 by 87
            // size from ShowRelativeTo, the top-right box spans x 55 to 67 and the bottom-left box
            // spans y 75 to 87.
            graphicsPath.AddArc(0, 0, 12, 12, 180, 90);
            graphicsPath.AddLine(12, 0, this.Width - 12, 0);
            graphicsPath.AddArc(this.Width - 12, 0, 12, 12, 270, 90);
            graphicsPath.AddLine(this.Width, 12, this.Width, this.Height - 12);
            graphicsPath.AddArc(this.Width - 12, this.Height - 12, 12, 12, 0, 90);
            graphicsPath.AddLine(this.Width - 12, this.Height, 12, this.Height);
            graphicsPath.AddArc(0, this.Height - 12, 12, 12, 90, 90);
            graphicsPath.CloseFigure();
            base.Region = new Region(graphicsPath);
		}

		/// <summary>
		/// A user close is cancelled, so the form only hides and the same instance can be shown
		/// again; Dispose must be called directly to free it.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			FormClosingEventArgs closingArgs = e as FormClosingEventArgs;
			// Closes not started by the user, such as shutdown or Application.Exit, pass through
			// uncancelled; arguments of another type are treated as a user close.
			if (closingArgs != null && closingArgs.CloseReason != CloseReason.UserClosing)
			{
				return;
			}
			e.Cancel = true;
			this.Hide();
		}

		private void PrepareForm()
		{
		}

		/// <summary>
		/// The corners are cut again each time the popup is shown, after ShowRelativeTo has set its
		/// size.
		/// </summary>
		private void HandleVisibleChanged(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				this.ApplyRoundedRegion();
			}
		}

		private void HandleLoad(object sender, EventArgs e)
		{
			this.ApplyRoundedRegion();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
