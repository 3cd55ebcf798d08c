using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DraraLio.Data.DataEntity;
using Telerik.WinControls.UI;

namespace App.Controls2
{
    partial class MenuSearchBox
    {
        private readonly MenuSearchDropDown dropdown;

        private List<MenuDataEntity> menus = new List<MenuDataEntity>();

        /// <summary>
        /// Raised when a menu is opened from the search: Enter in the box opens the first match,
        /// a click or Enter in the drop-down opens that row. The item's DataBoundItem is the
        /// MenuDataEntity.
        /// </summary>
        public event ListViewItemEventHandler MenuSelected;

        public MenuSearchBox()
        {
            this.dropdown = new MenuSearchDropDown();
            this.dropdown.listMenu.ItemMouseClick += this.MenuList_ItemMouseClick;
            this.dropdown.listMenu.KeyDown += this.MenuList_KeyDown;
            this.dropdown.listMenu.SelectedIndexChanged += this.MenuList_SelectedIndexChanged;
            // While the pointer is over the drop-down the box may lose the focus to it without
            // closing it, so that a click there still reaches the list.
            this.dropdown.listMenu.MouseEnter += delegate { this.FocusingList = true; };
            this.dropdown.listMenu.MouseLeave += delegate { this.FocusingList = this.dropdown.listMenu.Focused; };
        }

        /// <summary>
        /// The menus the box searches; only entries that run a program are kept.
        /// </summary>
        public IEnumerable<MenuDataEntity> Menus
        {
            get { return this.menus; }
            set
            {
                this.menus = new List<MenuDataEntity>();
                if (value != null)
                {
                    foreach (MenuDataEntity menu in value)
                    {
                        if (!string.IsNullOrEmpty(menu.ProgramId))
                        {
                            this.menus.Add(menu);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The menus whose program name or program ID contains the text (ignoring case), or whose
        /// shortcut number starts with it, in menu order. An empty or blank text matches nothing.
        /// </summary>
        public List<MenuDataEntity> Search(string text)
        {
            List<MenuDataEntity> matches = new List<MenuDataEntity>();
            string word = (text ?? string.Empty).Trim();
            if (word.Length == 0)
            {
                return matches;
            }
            foreach (MenuDataEntity menu in this.menus)
            {
                if (Contains(menu.ProgramName, word) || Contains(menu.ProgramId, word)
                    || (menu.ProgramShortNo != null && menu.ProgramShortNo.StartsWith(word, StringComparison.Ordinal)))
                {
                    matches.Add(menu);
                }
            }
            return matches;
        }

        private static bool Contains(string value, string word)
        {
            return value != null && value.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// KeyDown and TextChanged of the box. A text change searches again and shows the matches
        /// below the box (none: the drop-down closes). Down moves into the list, Enter opens the
        /// first match, Escape closes the drop-down.
        /// </summary>
        private void Down_KeyDown(object sender, EventArgs e)
        {
            KeyEventArgs key = e as KeyEventArgs;
            if (key == null)
            {
                this.ShowMatches();
                return;
            }
            switch (key.KeyCode)
            {
                case Keys.Down:
                    if (Popup != null && Popup.Visible && this.dropdown.listMenu.Items.Count > 0)
                    {
                        key.Handled = true;
                        this.Down_KeyDown();
                    }
                    break;
                case Keys.Return:
                    key.Handled = true;
                    key.SuppressKeyPress = true;
                    this.ShowMatches();
                    if (this.dropdown.listMenu.Items.Count > 0)
                    {
                        this.OpenMenu((ListViewDataItem)this.dropdown.listMenu.Items[0]);
                    }
                    break;
                case Keys.Escape:
                    this.RefreshPopup();
                    break;
            }
        }

        private void ShowMatches()
        {
            List<MenuDataEntity> matches = this.Search(this.Text);
            this.dropdown.listMenu.DataSource = this.Clone(matches);
            this.FocusingList = false;
            if (Popup == null)
            {
                return;
            }
            if (matches.Count == 0)
            {
                Popup.Close();
                return;
            }
            if (!Popup.Visible && this.Visible)
            {
                Popup.AutoClose = false;
                // The box keeps the focus; should showing the drop-down take it for a moment,
                // the drop-down stays open.
                this.FocusingList = true;
                Popup.ShowBelow(this);
                this.FocusingList = false;
            }
        }

        /// <summary>
        /// Keeps the selected match in view.
        /// </summary>
        private void MenuList_SelectedIndexChanged()
        {
            ListViewDataItem item = this.dropdown.listMenu.SelectedItem;
            if (item != null)
            {
                item.EnsureVisible();
            }
        }

        private void MenuList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.MenuList_SelectedIndexChanged();
        }

        private void MenuList_ItemMouseClick(object sender, ListViewItemEventArgs e)
        {
            this.OpenMenu(e.Item);
        }

        private void MenuList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.dropdown.listMenu.SelectedItem != null)
            {
                e.Handled = true;
                this.OpenMenu(this.dropdown.listMenu.SelectedItem);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.RefreshPopup();
                this.Focus();
            }
        }

        private void OpenMenu(ListViewDataItem item)
        {
            this.FocusingList = false;
            this.RefreshPopup();
            if (this.MenuSelected != null)
            {
                this.MenuSelected(this, new ListViewItemEventArgs(item));
            }
        }
    }
}
