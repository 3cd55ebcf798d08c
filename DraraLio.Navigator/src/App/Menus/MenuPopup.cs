using System;
using System.Drawing;
using System.Windows.Forms;
using App.Alerts;
using Telerik.WinControls.UI;

namespace App.Menus
{
    /// <summary>
    /// The list shown in the menu popup: one row per program, "shortcut number  program name".
    /// </summary>
    public class MenuPopupList : UserControl
    {
        private const int MaxRows = 12;

        public RadListView menuList;

        public MenuPopupList()
        {
            this.menuList = new RadListView();
            this.menuList.Dock = DockStyle.Fill;
            this.menuList.Name = "menuList";
            this.Controls.Add(this.menuList);
            this.Size = new Size(280, 200);
        }

        /// <summary>
        /// The size that shows every row, up to twelve rows (a longer list scrolls).
        /// </summary>
        public Size FittingSize()
        {
            int rowHeight = this.menuList.Font.Height + 6;
            if (this.menuList.IsHandleCreated && this.menuList.Items.Count > 0)
            {
                rowHeight = Math.Max(rowHeight, this.menuList.GetItemRect(0).Height);
            }
            int rows = Math.Max(1, Math.Min(MaxRows, this.menuList.Items.Count));
            return new Size(this.Width, rows * rowHeight + 6);
        }
    }

    /// <summary>
    /// The menu popup that opens under the status label.
    /// </summary>
    public class MenuPopup : ReportRecord
    {
        public MenuPopup(MenuPopupList list)
            : base(list)
        {
        }

        /// <summary>The smallest size the popup takes.</summary>
        public void SetMinimumSize(Size size)
        {
            this.MinimumSize = size;
        }

        /// <summary>The largest size the popup takes.</summary>
        public void SetMaximumSize(Size size)
        {
            this.MaximumSize = size;
        }
    }
}
