/*
 * Wraps a themed list view of menu items and turns raw list events into this control's own events.
 * Pressing Enter or hovering an item raises ItemSelectionChanged or ItemMouseEnter when someone
 * has subscribed. Tooltip text that the list asks for is shown through a private ToolTip placed
 * near the cursor. That tooltip is hidden, and _toolTipItem is cleared, when the mouse leaves the
 * list. ReleaseData unbinds the list and disposes the control, so it cannot be used afterward.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using DraraLio;
using DraraLio.Data.DataEntity;

namespace App.Controls
{
    public partial class MenuListView : UserControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool hasSelection;
        private ToolTip _toolTip;
        private ListViewDataItem _toolTipItem;
        [NonSerialized]
        internal string statusText;

        public bool GetHasSelection()
        {
            return this.hasSelection;
        }

        public void SetHasSelection(bool value)
        {
            this.hasSelection = value;
        }

        public MenuListView()
        {
            this._toolTipItem = null;
            this.components = null;
            // The four theme sources are created before InitializeComponent runs.
            this.themeSource1 = new ThemeSource();
            this.themeSource2 = new ThemeSource();
            this.themeSource3 = new ThemeSource();
            this.themeSource4 = new ThemeSource();
            this.InitializeComponent();

            this._toolTip = new ToolTip();
            // AutoPopDelay is measured in milliseconds.
            this._toolTip.AutoPopDelay = 2;
            // The list's own item tooltips are switched off, but tooltip text is still requested,
            // so ToolTipTextNeeded shows the text through _toolTip.
            this.listViewMenuItems.EnableItemToolTips = false;
            this.listViewMenuItems.ListViewType = JaldetroListViewType.Menu;
            ((RadControl)this.listViewMenuItems).ShowItemToolTips = true;
            ((RadControl)this.listViewMenuItems).ToolTipTextNeeded += this.MenuToolTipTextNeeded;
            // Width can shrink to 200 but height not below its starting value. Each dimension can
            // grow to ten times its starting size.
            this.MinimumSize = new System.Drawing.Size(200, base.Size.Height);
            this.MaximumSize = new System.Drawing.Size(base.Size.Width * 10, base.Size.Height * 10);
            this.DoubleBuffered = true;
            this.listViewMenuItems.KeyDown += this.ListViewMenuItemsKeyDown;
            this.listViewMenuItems.ItemMouseEnter += this.MenuItemMouseEnter;
            this.listViewMenuItems.MouseLeave += this.MenuItemsMouseLeave;
            this.InitMyButton();
        }

        private void ListViewMenuItemsKeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a plain Enter passes; Shift+Enter is ignored.
            if (e.KeyData != Keys.Return)
            {
                return;
            }

            if (this.listViewMenuItems.SelectedItem != null && this.ItemSelectionChanged != null)
            {
                // The selected item is passed as the sender and the event args are null.
                this.ItemSelectionChanged(this.listViewMenuItems.SelectedItem, null);
            }
        }

        private void ToolTipItemKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return || this._toolTipItem == null)
            {
                return;
            }

            // The hovered item is selected first, so SelectedItem matches the item passed to the
            // event.
            this.listViewMenuItems.SelectedItem = this._toolTipItem;
            if (this.ItemSelectionChanged != null)
            {
                this.ItemSelectionChanged(this._toolTipItem, null);
            }
        }

        private void MenuToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            this.ShowToolTip(e.ToolTipText);
        }

        private void ShowToolTip(string text)
        {
            Point position = System.Windows.Forms.Cursor.Position;
            // The cursor position is in screen coordinates and is converted to the parent's client
            // area, so Parent must not be null. Example: cursor (500,300) with the parent's client
            // origin at screen (100,100) gives (400,200), shown at (420,215).
            Point pt = this.Parent.PointToClient(position);
            Point pt2 = new Point(pt.X + 20, pt.Y + 15);
            this._toolTip.Show(text, this.Parent, pt2);
        }

        private void MenuItemMouseEnter(object sender, ListViewItemEventArgs e)
        {
            // Only items bound to a MenuDataEntity with a non-empty ProgramId are forwarded. Other
            // items raise nothing.
            if (!(e.Item.DataBoundItem is MenuDataEntity))
            {
                return;
            }

            MenuDataEntity menuDataEntity = e.Item.DataBoundItem as MenuDataEntity;
            if (!string.IsNullOrEmpty(menuDataEntity.ProgramId) && this.ItemMouseEnter != null)
            {
                // The list's own sender is passed through, not this control.
                this.ItemMouseEnter(sender, e);
            }
        }

        private void MenuItemsMouseLeave(object sender, EventArgs e)
        {
            this._toolTip.Hide(this.Parent);
            this._toolTipItem = null;
        }

        public void ReleaseData()
        {
            this.listViewMenuItems.DataSource = null;
            // Unbinding first drops the list's reference to the data before the control is
            // disposed.
            this.Dispose(true);
        }
    }
}
