/*
 * Shows a list of external programs as owner-drawn rows. Assigning Programs rebuilds the rows, one
 * ProgramListItem per program, and sets the control's height to 26 pixels per row. Drawing puts
 * each program's file icon on its row at 18 by 18 pixels. Mouse movement repaints every row's box
 * so that only the hovered row gets a border and hover fill. A click starts the clicked program's
 * file and then passes window handles to SetForegroundWindow, and a helper builds a
 * rounded-rectangle path from four corner arcs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using JALDETRO.UIFramework;

namespace App.Controls
{
	public partial class ProgramListView : ListView
	{
		/// <summary>
		/// The box sits BoxMargin pixels inside each row. The 18-pixel icon drawn at offset 4 is
		/// centred in it, since 2 + (22 - 18) / 2 = 4.
		/// </summary>
		private const int BoxSize = 22;

		private const int IconBoxSize = 22;

		private const int BoxMargin = 2;

		private ExternalProgramTCollection programs;

		[DllImport("user32", EntryPoint = "SetForegroundWindow")]
		private static extern bool SetForegroundWindowNative(IntPtr hWnd);

		public ExternalProgramTCollection Programs
		{
			get
			{
				return this.programs;
			}
			set
			{
				this.programs = value;
				// Every assignment rebuilds the rows, even when the same collection is assigned
				// again.
				this.RefreshItems();
			}
		}

		private readonly Color normalColor;
		private readonly Color borderColor;
		private readonly Color hoverColor;
		/// <summary>
		/// Holds the row last painted as hovered, so OnMouseMove repaints only when the pointer
		/// reaches a different row.
		/// </summary>
		private ProgramListItem hoveredItem;

		protected override void OnClick(EventArgs e)
		{
			// Finds the row under the cursor's current screen position, converted to client
			// coordinates.
			Point location = this.PointToClient(Cursor.Position);
			ProgramListItem item = this.GetItemAt(location.X, location.Y) as ProgramListItem;
			if (item != null)
			{
				Process started = new Process();
				started.StartInfo.FileName = item.Program.ProgramPath;
				try
				{
					started.Start();
				}
				catch (Win32Exception)
				{
					// The program's file is gone or cannot be run: nothing starts.
					started.Dispose();
					return;
				}
				// The handles go to SetForegroundWindow in this order: first this process's main
				// window, then the started program's.
				Process current = Process.GetCurrentProcess();
				ProgramListView.SetForegroundWindow(current.MainWindowHandle);
				ProgramListView.SetForegroundWindow(started.MainWindowHandle);
				current.Dispose();
				started.Dispose();
			}
		}

		protected override void OnDrawItem(DrawListViewItemEventArgs e)
		{
			// Indexes outside the current Items are ignored and draw nothing.
			if (e.ItemIndex > -1 && e.ItemIndex < this.Items.Count)
			{
				ProgramListItem item = this.Items[e.ItemIndex] as ProgramListItem;
				if (item != null)
				{
					ExternalProgramT program = item.Program;
					// A program whose file is gone keeps its row without an icon.
					if (program != null && File.Exists(program.ProgramPath))
					{
						using (Icon icon = Icon.ExtractAssociatedIcon(program.ProgramPath))
						using (Bitmap source = icon.ToBitmap())
						using (Bitmap bitmap = new Bitmap(source, new Size(18, 18)))
							e.Graphics.DrawImage(bitmap, new Point(e.Bounds.Location.X + 4, e.Bounds.Location.Y + 4));
					}
				}
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			Point location = this.PointToClient(Cursor.Position);
			ProgramListItem current = this.GetItemAt(location.X, location.Y) as ProgramListItem;
			// Moving within the same row, or across empty space while nothing is hovered, repaints
			// nothing.
			if (this.hoveredItem == current)
			{
				return;
			}
			if (current != null)
			{
				this.hoveredItem = current;
				Graphics graphics = this.CreateGraphics();
				try
				{
					graphics.CompositingQuality = CompositingQuality.HighQuality;
					ProgramListItem item = null;
					Rectangle box = default(Rectangle);
					IEnumerator enumerator = this.Items.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							object entry = enumerator.Current;
							item = entry as ProgramListItem;
							if (item == null)
							{
								// Painting stops at the first entry that isn't a ProgramListItem,
								// and rows after it keep their old look.
								break;
							}
							box = new Rectangle(item.Bounds.X + ProgramListView.BoxMargin, item.Bounds.Y + ProgramListView.BoxMargin, ProgramListView.BoxSize, ProgramListView.BoxSize);
							if (item == this.hoveredItem)
							{
								using (SolidBrush borderBrush = new SolidBrush(this.borderColor))
									graphics.FillRectangle(borderBrush, box);
								// Shrinking by one pixel on each side leaves a 20 by 20 hover fill
								// inside a one-pixel border ring.
								box.Inflate(-1, -1);
								using (SolidBrush hoverBrush = new SolidBrush(this.hoverColor))
									graphics.FillRectangle(hoverBrush, box);
							}
							else
							{
								using (SolidBrush normalBrush = new SolidBrush(this.normalColor))
									graphics.FillRectangle(normalBrush, box);
							}
							// A row whose file is missing still gets its box repainted, but
							// without an icon, as in OnDrawItem.
							if (!File.Exists(item.Program.ProgramPath))
							{
								continue;
							}
							using (Icon icon = Icon.ExtractAssociatedIcon(item.Program.ProgramPath))
							using (Bitmap source = icon.ToBitmap())
							using (Bitmap bitmap = new Bitmap(source, new Size(18, 18)))
								graphics.DrawImage(bitmap, new Point(item.Bounds.Location.X + 4, item.Bounds.Location.Y + 4));
						}
					}
					finally
					{
						IDisposable disposable = enumerator as IDisposable;
						if (disposable != null)
							disposable.Dispose();
					}
				}
				finally
				{
					if (graphics != null)
						graphics.Dispose();
				}
			}
			else
			{
				// Leaving all rows only clears the field, and the boxes keep their last painting
				// until the next hover change.
				this.hoveredItem = null;
			}
		}

		private void RefreshItems()
		{
			// A null or empty collection leaves the existing rows as they were.
			if (this.programs == null || this.programs.Count == 0)
			{
				return;
			}
			this.Items.Clear();
			this.programs.ForEach(this.AddItem);
			// Three programs, for example, give a height of 78 pixels.
			this.Height = 26 * this.Items.Count;
		}

		private void AddItem(ExternalProgramT program)
		{
			this.Items.Add(new ProgramListItem(program));
		}
	}

	public class ProgramListItem : ListViewItem
	{
		private ExternalProgramT program;

		public ExternalProgramT Program
		{
			get
			{
				return this.program;
			}
			set
			{
				this.program = value;
			}
		}

		public ProgramListItem(ExternalProgramT program)
		{
			this.Program = program;
		}

		public override string ToString()
		{
			string text;
			// A row with no program shows as empty text.
			if (this.program == null)
			{
				text = string.Empty;
			}
			else
			{
				text = this.program.DisplayName;
			}
			return text;
		}
	}

	public static class RoundedPathBuilder
	{
		public static GraphicsPath CreateRoundedPath(Rectangle bounds, int radius)
		{
			// Arcs run clockwise from the top-left corner, each a quarter turn, and the straight
			// edges join consecutive arcs. For bounds 0,0,100,40 and radius 5, the 10 by 10 arc
			// box sits at x 0 or 90 and y 0 or 30.
			int diameter = radius * 2;
			Size arcSize = new Size(diameter, diameter);
			Rectangle arc = new Rectangle(bounds.Location, arcSize);
			GraphicsPath path = new GraphicsPath();
			path.AddArc(arc, 180.0f, 90.0f);
			arc.X = bounds.Right - diameter;
			path.AddArc(arc, 270.0f, 90.0f);
			arc.Y = bounds.Bottom - diameter;
			path.AddArc(arc, 0.0f, 90.0f);
			arc.X = bounds.Left;
			path.AddArc(arc, 90.0f, 90.0f);
			// Adds the left edge from the bottom-left arc back to the starting point.
			path.CloseFigure();
			return path;
		}
	}
}
