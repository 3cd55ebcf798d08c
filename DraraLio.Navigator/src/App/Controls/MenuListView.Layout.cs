using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DraraLio.Data.DataEntity;
using Telerik.WinControls.UI;

namespace App.Controls
{
    partial class MenuListView
    {
        private JaldetroListView listViewMenuItems;

        private readonly BindingList<MenuDataEntity> menus = new BindingList<MenuDataEntity>();

        /// <summary>
        /// Raised with the chosen row (a ListViewDataItem holding its MenuDataEntity) as sender
        /// when a row is clicked or Enter is pressed on the selected row: the program is to run.
        /// </summary>
        public event EventHandler ItemSelectionChanged;

        /// <summary>
        /// Raised when the pointer comes onto a row that runs a program.
        /// </summary>
        public event ListViewItemEventHandler ItemMouseEnter;

        /// <summary>
        /// The menu entries the list shows. Changes show at once.
        /// </summary>
        public BindingList<MenuDataEntity> Menus
        {
            get { return this.menus; }
        }

        private void InitializeComponent()
        {
            this.listViewMenuItems = new JaldetroListView();
            this.SuspendLayout();
            //
            // listViewMenuItems
            //
            this.listViewMenuItems.Dock = DockStyle.Fill;
            this.listViewMenuItems.Name = "listViewMenuItems";
            //
            // MenuListView
            //
            this.Controls.Add(this.listViewMenuItems);
            this.Name = "MenuListView";
            this.Size = new Size(240, 300);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Binds the rows and makes a click on a row act as its button: it runs the program.
        /// </summary>
        private void InitMyButton()
        {
            this.listViewMenuItems.DataSource = this.menus;
            this.listViewMenuItems.ItemMouseClick += this.MenuItemMouseClick;
        }

        private void MenuItemMouseClick(object sender, ListViewItemEventArgs e)
        {
            MenuDataEntity menu = e.Item.DataBoundItem as MenuDataEntity;
            if (menu != null && !string.IsNullOrEmpty(menu.ProgramId) && this.ItemSelectionChanged != null)
            {
                this.ItemSelectionChanged(e.Item, null);
            }
        }
    }
}
