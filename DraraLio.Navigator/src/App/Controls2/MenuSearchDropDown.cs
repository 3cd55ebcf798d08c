using System.Windows.Forms;
using App.Controls;

namespace App.Controls2
{
    /// <summary>
    /// The content of the search box's drop-down: the list of menus that match the search.
    /// </summary>
    public class MenuSearchDropDown : UserControl
    {
        public MenuSearchList listMenu;

        public MenuSearchDropDown()
        {
            this.listMenu = new MenuSearchList();
            this.listMenu.Dock = DockStyle.Fill;
            this.listMenu.ListViewType = JaldetroListViewType.Menu;
            this.Controls.Add(this.listMenu);
            this.Size = new System.Drawing.Size(240, 160);
        }
    }

    /// <summary>
    /// The match list: a menu list whose selection is also reachable by row index.
    /// </summary>
    public class MenuSearchList : JaldetroListView
    {
        /// <summary>The index of the selected row, -1 for none; an index out of range selects nothing.</summary>
        public int SelectedIndex
        {
            get { return this.SelectedIndices.Count > 0 ? this.SelectedIndices[0] : -1; }
            set
            {
                this.SelectedItem = value >= 0 && value < this.Items.Count ? (Telerik.WinControls.UI.ListViewDataItem)this.Items[value] : null;
            }
        }
    }
}
