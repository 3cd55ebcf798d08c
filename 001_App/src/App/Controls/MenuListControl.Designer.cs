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
    }
}
