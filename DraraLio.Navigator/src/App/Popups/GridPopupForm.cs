/*
 * Shows a borderless, topmost popup holding a grid, created with popup and no-activate styles and
 * reporting ShowWithoutActivation, so showing it leaves focus on the window that had it.
 * ItemsGridCurrentRowChanging cancels every current-row change it handles. VisibilityChanged stops
 * HideTimer while the popup is visible and starts it otherwise, and a tick hides the form and
 * stops the timer.
 */
using Telerik.WinControls.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Popups
{
	public partial class GridPopupForm : Form
	{
		protected Timer HideTimer;

		protected static readonly int RowHeight;

		private Point dragOrigin;

		private int originX;

		private int originY;

		/// <summary>
		/// Win32 style bits OR-ed into CreateParams; WsPopup is negative because its bit,
		/// 0x80000000, is the sign bit of a 32-bit int.
		/// </summary>
		private const int WsPopup = -2147483648;

		private const int WsExTopmost = 8;

		private const int WsExNoActivate = 134217728;

		private RadPanel outerPanel;

		public RadGridView ItemsGrid;

		private RadPanel innerPanel;

		public int ItemIndex
		{
			get
			{
				return this.itemIndex;
			}
			set
			{
				this.itemIndex = value;
			}
		}

		protected bool IsBusy = false;

		protected int RowCount;

		private int itemIndex;

        [NonSerialized]
        internal string SavedText; 
     

		private IContainer components;

		public GridPopupForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// A borderless, topmost popup window that is never activated by a click.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.Style |= WsPopup;
				createParams.ExStyle |= WsExTopmost | WsExNoActivate;
				return createParams;
			}
		}

		private void ItemsGridCurrentRowChanging(object sender, CurrentRowChangingEventArgs e)
		{
			// Cancelling every change keeps the grid's current row where it is, so the selection
			// cannot move.
			e.Cancel = true;
		}

		private void HideOnEvent(object sender, EventArgs e)
		{
			this.Hide();
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
		}

		private void VisibilityChanged(object sender, EventArgs e)
		{
			if (base.Visible)
			{
				this.HideTimer.Stop();
			}
			else
			{
				this.HideTimer.Start();
			}
		}

		private void HideTimerTick(object sender, EventArgs e)
		{
			base.Hide();
			this.HideTimer.Stop();
		}

		protected override bool ShowWithoutActivation
		{
			get
			{
				return true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		static GridPopupForm()
		{
			// Shared by all instances and set once, before the type is first used.
			GridPopupForm.RowHeight = 25;
		}
	}
}
