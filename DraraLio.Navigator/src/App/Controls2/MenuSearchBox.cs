/*
 * Telerik text box that pairs itself with a popup list and manages its hint text. It clears the
 * hint on focus, restores it when left empty, and closes the popup when focus leaves unless the
 * list is taking focus. Key presses and text changes move focus into the list with its first item
 * selected. Wiring happens in OnLoad, so the popup and handlers exist only after the control has
 * loaded.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using DraraLio.Data.DataEntity;
using System;
using App.Alerts;

namespace App.Controls2
{
    public partial class MenuSearchBox : RadTextBox
    {
        public bool FocusingList;

        public ReportRecord Popup;

        private string _nullText;

        private int _counter;

        /// <summary>
        /// Saves the NullText set before loading, so that LostFocus can put it back after GotFocus
        /// has cleared it.
        /// </summary>
        protected override void OnLoad(Size desiredSize)
        {
            base.OnLoad(desiredSize);
            _nullText = this.NullText;
            Popup = new ReportRecord(this.dropdown);
            Popup.AutoClose = false;
            this.KeyDown += Down_KeyDown;
            // The same handler runs on every text change, which searches again.
            this.TextChanged += Down_KeyDown;
            this.dropdown.listMenu.PreviewKeyDown += Down_PreviewKeyDown;
            this.LostFocus += ControlEvent_LostFocus;
            this.GotFocus += ControlEvent_GotFocus;
        }

        public void RefreshPopup()
        {
            {
                if (Popup != null)
                {
                    Popup.Close();
                }
            }
        }

        private void ControlEvent_GotFocus(object sender, EventArgs e)
        {
            this.NullText = "";
        }

        private void ControlEvent_LostFocus(object sender, EventArgs e)
        {
            if (!this.FocusingList)
            {
                Popup.Close();
            }
            // Trim makes whitespace-only text count as empty, so the hint comes back.
            if (string.IsNullOrEmpty(this.Text.Trim()))
            {
                this.NullText = _nullText;
            }
        }

        private void Down_KeyDown()
        {
            // Set before focusing the list, so the LostFocus that this focus change raises leaves
            // the popup open.
            FocusingList = true;
            this.dropdown.listMenu.Focus();
            this.dropdown.listMenu.SelectedIndex = 0;
            MenuList_SelectedIndexChanged();
            Popup.AutoClose = true;
        }

        private void Down_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            var listMenu = this.dropdown.listMenu;
            // Pressing Up on the first row sends focus back to the text box.
            if (e.KeyCode == Keys.Up && listMenu.Items[0].Selected && listMenu.SelectedIndex == 0)
            {
                this.Focus();
            }
        }

        private List<MenuDataEntity> Clone(List<MenuDataEntity> menuList)
        {
            List<MenuDataEntity> newData = new List<MenuDataEntity>();
            foreach (MenuDataEntity item in menuList)
            {
                newData.Add(item.Clone());
            }
            return newData;
        }
    }
}
