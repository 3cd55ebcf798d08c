using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace App.Controls
{
    partial class MenuListControl
    {
        private RadListView radListView;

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
