using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DraraLio.Data.DataEntity;
using Telerik.WinControls.UI;

namespace App.Controls
{
    partial class MenuListControl
    {
        private RadListView radListView;

        private readonly BindingList<MenuDataEntity> menus = new BindingList<MenuDataEntity>();

        /// <summary>
        /// Raised when an entry that runs a program is clicked; the item's DataBoundItem is its
        /// MenuDataEntity.
        /// </summary>
        public event ListViewItemEventHandler ListViewItemMouseClick;

        /// <summary>
        /// The menu entries the list shows, by program name. Changes show at once.
        /// </summary>
        public BindingList<MenuDataEntity> Menus
        {
            get { return this.menus; }
        }

        private void InitializeComponent()
        {
            this.radListView = new RadListView();
            this.SuspendLayout();
            //
            // radListView
            //
            this.radListView.Dock = DockStyle.Fill;
            this.radListView.Name = "radListView";
            this.radListView.ItemMouseClick += new ListViewItemEventHandler(this.ListView_ItemMouseClick);
            //
            // MenuListControl
            //
            this.Controls.Add(this.radListView);
            this.Name = "MenuListControl";
            this.Size = new Size(200, 300);
            this.ResumeLayout(false);
        }

        private void InitializeMenus()
        {
            this.radListView.DisplayMember = "ProgramName";
            this.radListView.DataSource = this.menus;
        }

        /// <summary>
        /// While tooltips are on, shows the program ID, name and description of the entry under
        /// the pointer; over anything else the tip is hidden.
        /// </summary>
        private void RefreshToolTip()
        {
            if (!this.IsTooltipActive || this.Parent == null)
            {
                return;
            }
            Point point = this.radListView.PointToClient(Cursor.Position);
            ListViewDataItem item = this.radListView.GetItemAt(point.X, point.Y) as ListViewDataItem;
            MenuDataEntity menu = item == null ? null : item.DataBoundItem as MenuDataEntity;
            if (menu == null || string.IsNullOrEmpty(menu.ProgramId))
            {
                this.statusText = null;
                toolTip.Hide(this.Parent);
                return;
            }
            string text = "[" + menu.ProgramId + "] " + menu.ProgramName;
            if (!string.IsNullOrEmpty(menu.Description))
            {
                text += "\r\n" + menu.Description;
            }
            this.statusText = text;
            this.ShowToolTip(text);
        }
    }
}
