/*
 * Shows a topmost, double-buffered window with a text box whose text can be copied to the
 * clipboard, a title panel that drags the window, and a button that grows or shrinks the window
 * for a details area. ShowWithText fills the box and shows the form, and every show resets the
 * size to MinimumSize. The close button and Escape only hide the form, so the instance is reused.
 */
using Theme.Popup;
using Telerik.WinControls.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Popups
{
	public partial class TextCopyForm : Form
	{
		/// <summary>
		/// Win32 message and hit-test codes sent in TitlePanelMouseDown, so a press on the title
		/// panel acts like a press on the caption.
		/// </summary>
		public const int WmNclButtonDown = 161;

		public const int HtCaption = 2;

		private bool isExpanded = false;

		private IContainer components = null;

		private Panel outerPanel;

		private RadButton closeButton;

		public RadTextBox InputBox;

		private Telerik.WinControls.RadThemeManager themeManager;

		private Popup popupTheme;

		private RadPanel bodyPanel;

		private Panel buttonPanel;

		private RadPanel titlePanel;

		private Panel searchPanel;

		public RadTextBox SearchBox;

		public PictureBox LogoBox;

		private Panel detailPanel;

		private Panel leftPanel;

		private Panel rightPanel;

		private RadButton copyButton;

		private RadButton detailsButton;

		private Theme.Setting.Setting themeSetting;

		private Label titleLabel;

        [NonSerialized]
        internal string SavedText; 
        public TextCopyForm()
        {
            this.InitializeComponent();
            base.TopMost = true;
            this.ResizeRedraw = true;
            this.DoubleBuffered = true;
            this.PrepareForm();
            this.titlePanel.MouseDown += new MouseEventHandler(this.TitlePanelMouseDown);
            this.dragHandle.PointerDragged -= new EventHandler(this.HideForm);
            this.closeButton.Click += new EventHandler(this.CloseButtonClick);
            this.copyButton.Click += new EventHandler(this.CopyText);
            this.detailsButton.Click += new EventHandler(this.ToggleDetails);
        }

		private void ToggleDetails(object sender, EventArgs e)
		{
			// A zero-height detail panel is taken as collapsed: expanding adds a fixed 200 pixels,
			// while collapsing removes the panel's current height.
			if (this.detailPanel.Height == 0)
			{
				this.Height += 200;
				this.isExpanded = true;
			}
			else
			{
				this.Height -= this.detailPanel.Height;
				this.isExpanded = false;
			}
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (base.Visible)
			{
				// Any height added by ToggleDetails or by user resizing is discarded on each show.
				base.Size = this.MinimumSize;
			}
		}

		private void CopyText(object sender, EventArgs e)
		{
			try
			{
				// Clipboard.SetText throws for an empty string, and either call can throw while
				// another process holds the clipboard; the empty catch absorbs both, so an empty
				// box leaves the clipboard cleared.
				Clipboard.Clear();
				string text = this.InputBox.Text;
				Clipboard.SetText(text);
			}
			catch
			{
			}
		}

		private void CloseButtonClick(object sender, EventArgs e)
		{
			this.Hide();
		}

		public void ShowWithText(string text)
		{
			this.InputBox.Text = text;
			StartPosition = FormStartPosition.CenterScreen;
			base.Show();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool result;
			// Escape is handled before the focused control sees it, and returning true consumes
			// it.
			if (keyData == Keys.Escape)
			{
				this.CloseButtonClick(null, null);
				result = true;
			}
			else
			{
				result = base.ProcessCmdKey(ref msg, keyData);
			}
			return result;
		}

		[DllImport("user32.dll")]
		private static extern bool ReleaseCapture();

		[DllImport("user32.dll")]
		private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		/// <summary>
		/// A left press on the title bar moves the window (WM_NCLBUTTONDOWN on the caption).
		/// </summary>
		private void TitlePanelMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				try
				{
					// Releasing the mouse capture taken by the press lets the system start its own
					// caption drag.
					ReleaseCapture();
					SendMessage(this.Handle, WmNclButtonDown, HtCaption, 0);
				}
				catch (EntryPointNotFoundException)
				{
					// Mono's user32 has no ReleaseCapture: the window stays where it is.
				}
			}
		}

		private void HideForm(object sender, EventArgs e)
		{
			this.Hide();
		}

		private void PrepareForm()
		{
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
