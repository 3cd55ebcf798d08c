/*
 * A modal message box built on a Windows Forms form. Every static Show method reuses the shared
 * static instance: it prepares it with the text, optionally applies a title, buttons, icon kind,
 * position or size, shows it modally and returns the static dialogResult. The button and Escape
 * handlers write dialogResult before closing the form. The second constructor instead hosts a
 * caller's user control and releases it when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using System.Diagnostics;
using System.Windows.Forms.VisualStyles;
using System.Resources;
namespace App.Alerts
{
	public partial class MessageDialog : Form
	{
		private sealed class HostState
		{
			public UserControl HostControl;

			public MessageDialog Dialog;

			[NonSerialized]
			internal string Notes;
		}

		public string GetTitle()
		{
			return title;
		}

		public string GetMessage()
		{
			return message;
		}

		public string GetCaption()
		{
			return caption;
		}

		
		public PageStore GetStore()
		{
			return store;
		}
		
		public void SetStore(PageStore value)
		{
			store = value;
		}

		/// <summary>
		/// Shows the shared static instance and returns the static result. A close through the
		/// title-bar button returns Cancel.
		/// </summary>
		public static DialogResult Show(IWin32Window owner, string text)
		{
			MessageDialog.PrepareInstance(text);

			// If showing with the owner throws, the exception is swallowed and the dialog is shown
			// again without an owner. An exception from that second call reaches the caller.
			try
			{
				instance.ShowDialog(owner);
			}
			catch
			{
				instance.ShowDialog();
			}

			// This is read only after the modal loop ends, so it holds whatever the last handler
			// wrote into the shared static field.
			return dialogResult;
		}

		public static DialogResult ShowWithCaption(IWin32Window owner, string text, string title)
		{
			MessageDialog.PrepareInstance(text);
			// This assignment runs after PrepareInstance, so it replaces any title text that call
			// left on the label.
			instance.titleLabel.Text = title;

			try
			{
				instance.ShowDialog(owner);
			}
			catch
			{
				instance.ShowDialog();
			}

			return dialogResult;
		}

		public static DialogResult ShowWithButtons(IWin32Window owner, string text, string title, SortOrder buttons)
		{
			MessageDialog.PrepareInstance(text);
			MessageDialog.ApplyButtons(buttons);
			instance.titleLabel.Text = title;

			try
			{
				instance.ShowDialog(owner);
			}
			catch
			{
				instance.ShowDialog();
			}

			return dialogResult;
		}

		public static DialogResult ShowWithOptions(IWin32Window owner, string text, string title, ViewKind icon)
		{
			MessageDialog.PrepareInstance(text);
			instance.titleLabel.Text = title;
			instance.ApplyViewKind(icon);

			try
			{
				instance.ShowDialog(owner);
			}
			catch
			{
				instance.ShowDialog();
			}

			return dialogResult;
		}

		public static DialogResult ShowWithOptionsAndButtons(IWin32Window owner, string text, string title, ViewKind icon, SortOrder buttons)
		{
			MessageDialog.PrepareInstance(text);
			MessageDialog.ApplyButtons(buttons);
			instance.titleLabel.Text = title;
			instance.ApplyViewKind(icon);

			try
			{
				instance.ShowDialog(owner);
			}
			catch
			{
				instance.ShowDialog();
			}

			return dialogResult;
		}

		public static DialogResult ShowAtLocation(IWin32Window owner, string text, string title, ViewKind icon, SortOrder buttons, Point location)
		{
			MessageDialog.PrepareInstance(text);
			MessageDialog.ApplyButtons(buttons);
			instance.titleLabel.Text = title;
			instance.ApplyViewKind(icon);
			// Location only takes effect when the start position is Manual; otherwise Windows
			// Forms places the form itself when it is shown.
			instance.StartPosition = FormStartPosition.Manual;
			instance.Location = MessageDialog.ClampLocation(location);

			try
			{
				instance.ShowDialog(owner);
			}
			catch
			{
				instance.ShowDialog();
			}

			return dialogResult;
		}

		public static DialogResult ShowWithSize(IWin32Window owner, string text, string title, ViewKind icon, SortOrder buttons, Size size)
		{
			MessageDialog.PrepareInstance(text);
			MessageDialog.ApplyButtons(buttons);
			instance.titleLabel.Text = title;
			instance.ApplyViewKind(icon);
			// The size is applied last, so it overrides any size set by ApplyButtons or
			// ApplyViewKind.
			instance.Size = size;

			try
			{
				instance.ShowDialog(owner);
			}
			catch
			{
				instance.ShowDialog();
			}

			return dialogResult;
		}

		public MessageDialog()
		{
			IsBusy = false;
			components=null;
			InitializeComponent();
			closeButton.AddClickHandler(CloseClicked);
			ApplyLayout();
			Refresh();
		}

		/// <summary>
		/// This hosting constructor attaches the content during initialisation and wires the close
		/// button to ContentCloseClicked instead of CloseClicked.
		/// </summary>
		public MessageDialog(UserControl content)
		{
			IsBusy = false;
			components=null;
			Initialize(content);
			closeButton.AddClickHandler(ContentCloseClicked);
			ApplyLayout();
			Refresh();
		}

		private void Initialize()
		{
			InitializeComponent();
		}

		private void Initialize(UserControl content)
		{
			InitializeComponent();
			AttachControl(content);
		}

		/// <summary>
		/// HostedControl must be non-null here, and it becomes null once OnClosed has run.
		/// </summary>
		private void RefreshContent(object sender, EventArgs e)
		{
			HostedControl.Update();
			Update();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool result;

			// Escape is handled before normal key routing, and returning true consumes the key so
			// child controls never receive it.
			if (keyData == Keys.Escape)
			{
				dialogResult = DialogResult.Cancel;
				Close();
				result = true;
			}
			else
			{
				result = base.ProcessCmdKey(ref msg, keyData);
			}

			return result;
		}

		/// <summary>
		/// Closing releases the hosted control through its BaseDispose, when it has one, and then
		/// drops the reference.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			(HostedControl as DraraLio.IBaseDispose)?.BaseDispose();
			HostedControl = null;
			// Closed handlers run after the cleanup above, so they see HostedControl as null.
			base.OnClosed(e);
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, not from a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void CloseClicked(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// This handler does not write dialogResult, so a static Show call returns the value
		/// already stored there.
		/// </summary>
		private void ContentCloseClicked(object sender, EventArgs e)
		{
			Close();
		}

		private void OkClicked(object sender, EventArgs e)
		{
			// The result is stored before Close so that it is already in place when ShowDialog
			// returns.
			dialogResult = DialogResult.OK;
			Close();
		}

		private void CancelClicked(object sender, EventArgs e)
		{
			dialogResult = DialogResult.Cancel;
			Close();
		}

		private void TileClicked(object sender, EventArgs e)
		{
			// Only the static layout mode is set. dialogResult keeps the Cancel that
			// PrepareInstance gave it.
			layoutMode = LayoutMode.Tiled;
			Close();
		}

		/// <summary>
		/// This is the Win32 non-client left-button-down message, WM_NCLBUTTONDOWN.
		/// </summary>
		public const int WmNclButtonDown = 0xa1;
		
		/// <summary>
		/// This is the Win32 hit-test code for the caption bar, HTCAPTION.
		/// </summary>
		public const int HtCaption = 2;

		public UserControl HostedControl;
		private string title;
		private string message;
		private string caption;
		private ViewKind viewKind;
		/// <summary>
		/// These three statics are shared by every Show call, so only one static dialog can be in
		/// use at a time.
		/// </summary>
		private static LayoutMode layoutMode;
		private static DialogResult dialogResult;
		private static MessageDialog instance;
		public bool IsBusy;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private PageStore store;

		private System.ComponentModel.IContainer components;

		private Telerik.WinControls.UI.RadPanel contentPanel;

		private Telerik.WinControls.UI.RadPanel buttonPanel;
		private System.Windows.Forms.Panel bodyPanel;

		private System.Windows.Forms.Label titleLabel;
		[NonSerialized]
		internal string statusText;
	}
}
