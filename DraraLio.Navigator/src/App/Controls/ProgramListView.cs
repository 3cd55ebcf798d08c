using System;
using System.Drawing;
using System.Windows.Forms;
using JALDETRO.UIFramework;

namespace App.Controls
{
	partial class ProgramListView
	{
		public ProgramListView()
		{
			this.normalColor = Color.White;
			this.borderColor = Color.FromArgb(10, 100, 196);
			this.hoverColor = Color.FromArgb(220, 232, 246);
			// One program per 26-pixel row, drawn by this class: the icon in its box, the name
			// beside it.
			this.OwnerDraw = true;
			this.View = View.Details;
			this.HeaderStyle = ColumnHeaderStyle.None;
			this.FullRowSelect = true;
			this.MultiSelect = false;
			this.BorderStyle = BorderStyle.None;
			this.BackColor = this.normalColor;
			this.Columns.Add(new ColumnHeader());
			this.SmallImageList = new ImageList();
			this.SmallImageList.ImageSize = new Size(1, 26 - 2);
		}

		/// <summary>
		/// Brings a window to the front. Where user32 has no such entry (Mono), nothing happens.
		/// </summary>
		private static bool SetForegroundWindow(IntPtr hWnd)
		{
			try
			{
				return SetForegroundWindowNative(hWnd);
			}
			catch (EntryPointNotFoundException)
			{
				return false;
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			this.Columns[0].Width = Math.Max(0, this.ClientSize.Width);
		}

		protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
		{
			// The name goes right of the 22-pixel icon box; the box itself is drawn by
			// OnDrawItem and OnMouseMove.
			Rectangle bounds = new Rectangle(e.Bounds.X + 28, e.Bounds.Y, Math.Max(0, e.Bounds.Width - 28), e.Bounds.Height);
			TextRenderer.DrawText(e.Graphics, e.Item.ToString(), this.Font, bounds, this.ForeColor,
				TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
		}
	}

	internal static class ExternalProgramTCollectionExtensions
	{
		/// <summary>Runs the action on each program in order.</summary>
		public static void ForEach(this ExternalProgramTCollection programs, Action<ExternalProgramT> action)
		{
			foreach (ExternalProgramT program in programs)
			{
				action(program);
			}
		}
	}
}
