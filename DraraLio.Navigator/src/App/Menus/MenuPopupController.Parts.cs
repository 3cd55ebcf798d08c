namespace App.Menus
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using App.Alerts;
    using App.Controls;
    using DraraLio.Data.DataEntity;
    using JALDETRO.UIFramework;
    using Telerik.WinControls.UI;

    /// <summary>Handler of a shortcut number typed into the menu strip.</summary>
    internal delegate void ShortcutInputHandler(string shortcutNo);

    public partial class MenuPopupController
    {
        /// <summary>How long the shortcut input may stay untouched before it is cleared.</summary>
        private const double NoActionInterval = 3000;

        private readonly MenuPopupList menuPopupList;
        private readonly MenuPopup menuPopup;
        private readonly System.Windows.Forms.Timer stepTimer;
        private readonly List<MenuDataEntity> allMenus = new List<MenuDataEntity>();
        private ReportRecord programsDropDown;
        private ReportRecord authorityDropDown;

        /// <summary>
        /// Raised when an entry of the menu popup is run (a click, or Enter in the shortcut
        /// input); the item's DataBoundItem is its MenuDataEntity.
        /// </summary>
        public event ListViewItemEventHandler MenuRun;

        public MenuPopupController()
        {
            this.enablingTimer = new System.Windows.Forms.Timer();
            this.enablingTimer.Tick += this.enablingTimer_Tick;
            this.enablingTimer2 = new System.Windows.Forms.Timer();
            this.enablingTimer2.Tick += this.enablingTimer2_Tick;
            this.showTimer = new System.Windows.Forms.Timer();
            this.showTimer.Tick += this.showTimer_Tick;
            this.hoverTimer = new System.Windows.Forms.Timer();
            this.hoverTimer.Interval = 400;
            this.hoverTimer.Tick += this.hoverTimer_Tick;
            this.stepTimer = new System.Windows.Forms.Timer();
            this.stepTimer.Interval = 30;
            this.stepTimer.Tick += this.stepTimer_Tick;
            this.noActionTimer = new System.Timers.Timer(NoActionInterval);
            this.noActionTimer.AutoReset = false;
            this.noActionTimer.Elapsed += this.noActionTimer_Elapsed;

            this.m_menuDataEntityBindingList = new List<MenuDataEntity>();
            this.menuPopupList = new MenuPopupList();
            this.menuPopupList.menuList.DisplayMember = "ProgramName";
            this.menuPopupList.menuList.ItemMouseClick += this.menuList_ItemMouseClick;
            this.menuPopupList.menuList.ItemMouseDoubleClick += this.menuList_ItemMouseDoubleClick;
            this.menuPopupList.menuList.MouseUp += this.menuList_MouseUp;
            this.menuPopup = new MenuPopup(this.menuPopupList);
            this.menuPopup.Opened += this.menuPopup_Opened;
            this.menuPopup.Closed += this.menuPopup_Closed;

            this.Authority = new AuthorityControl();
            this.Authority.ShortcutRequested += this.menuPopupShow_Click;

            this.MenuShortcutKeyInput += this.RunShortcut;
        }

        /// <summary>The authority switch the strip's 권한 변경 button shows.</summary>
        public AuthorityControl Authority { get; private set; }

        /// <summary>
        /// Joins the controller to the main window registered with MenuControls: the status label toggles
        /// the menu popup, the search box selects its text while focused and tells its text as
        /// tooltip, and the menu strip's buttons and shortcut input are wired.
        /// </summary>
        public void Attach()
        {
            this.menuPopup.Opener = MenuControls.StatusLabel();
            MenuControls.StatusLabel().Cursor = Cursors.Hand;
            MenuControls.StatusLabel().Click += this.menuPopupToggle_Click;
            MenuControls.SearchBox().ToolTipTextNeeded += this.searchBox_ToolTipTextNeeded;
            MenuControls.SearchBox().GotFocus += delegate { this.SelectAllSearchText(); };
            MenuControls.SearchBox().LostFocus += delegate { this.DeselectAllSearchText(); };
            MenuControls.ForwardButton().MouseEnter += delegate { this.hoverTimer.Start(); };
            MenuControls.ForwardButton().MouseLeave += delegate { this.StopScrolling(); };
            MenuControls.ForwardButton().Click += delegate { this.ScrollForward(100); };
            MenuControls.Scroller().Resize += delegate { this.UpdateScrollButtons(); };
            MenuControls.ShortcutBox().TextChanged += this.shortcut_TextChanged;
            MenuControls.ShortcutBox().KeyDown += this.shortcut_KeyDown;
            MenuControls.Bar().btnPrograms.Click += this.programs_Click;
            MenuControls.Bar().btnAuthority.Click += this.authority_Click;
        }

        /// <summary>
        /// The user's menus: a button per top folder in the strip, and every program (by shortcut
        /// number) in the popup.
        /// </summary>
        public void SetMenus(IEnumerable<MenuDataEntity> menus)
        {
            this.allMenus.Clear();
            this.allMenus.AddRange(menus);
            FlowLayoutPanel row = MenuControls.Scroller().buttonRow;
            row.Controls.Clear();
            foreach (MenuDataEntity menu in this.allMenus)
            {
                if (menu.MenuType == MenuTypeT.Folder && menu.ParentMenuId == 0)
                {
                    RadButton button = new RadButton();
                    button.Text = menu.MenuNm;
                    button.Tag = menu;
                    button.AutoSize = true;
                    button.Margin = new Padding(1, 1, 1, 0);
                    button.Click += this.folder_Click;
                    row.Controls.Add(button);
                }
            }
            this.ShowList(this.Programs(null, null));
            this.UpdateScrollButtons();
        }

        /// <summary>
        /// The programs under the folder (all when null) whose shortcut number starts with the
        /// prefix (any when null), ordered by shortcut number.
        /// </summary>
        private List<MenuDataEntity> Programs(MenuDataEntity folder, string prefix)
        {
            List<MenuDataEntity> programs = new List<MenuDataEntity>();
            foreach (MenuDataEntity menu in this.allMenus)
            {
                if (string.IsNullOrEmpty(menu.ProgramId))
                {
                    continue;
                }
                if (folder != null && !this.IsUnder(menu, folder.MenuId))
                {
                    continue;
                }
                if (prefix != null && (menu.ProgramShortNo == null || !menu.ProgramShortNo.StartsWith(prefix, StringComparison.Ordinal)))
                {
                    continue;
                }
                programs.Add(menu);
            }
            NumericStringComparer comparer = new NumericStringComparer();
            programs.Sort((a, b) => comparer.Compare(a.ProgramShortNo ?? string.Empty, b.ProgramShortNo ?? string.Empty));
            return programs;
        }

        private bool IsUnder(MenuDataEntity menu, long folderId)
        {
            for (long parent = menu.ParentMenuId; parent != 0;)
            {
                if (parent == folderId)
                {
                    return true;
                }
                MenuDataEntity next = this.allMenus.Find(x => x.MenuId == parent);
                parent = next == null ? 0 : next.ParentMenuId;
            }
            return false;
        }

        private void ShowList(List<MenuDataEntity> menus)
        {
            this.m_menuDataEntityBindingList = menus;
            this.m_selectedMenuIndex = -1;
            this.menuPopupList.menuList.DataSource = menus;
        }

        private void folder_Click(object sender, EventArgs e)
        {
            this.ShowList(this.Programs((MenuDataEntity)((Control)sender).Tag, null));
            this.ShowMenuPopup();
        }

        /// <summary>
        /// Runs the selected entry of the popup and closes the popup.
        /// </summary>
        private void RunSelectedMenu()
        {
            ListViewDataItem item = this.menuPopupList.menuList.SelectedItem;
            if (item == null)
            {
                return;
            }
            this.m_selectedMenuIndex = item.Index;
            this.menuPopup.Close();
            if (this.MenuRun != null)
            {
                this.MenuRun(this, new ListViewItemEventArgs(item));
            }
        }

        /// <summary>
        /// Scrolls the folder row forward by the given pixels; at its end it goes back to the
        /// start (the back button is never shown).
        /// </summary>
        private void ScrollForward(int step)
        {
            MenuScroller strip = MenuControls.Scroller();
            int min = Math.Min(0, strip.Width - strip.buttonRow.Width);
            int left = strip.buttonRow.Left <= min ? 0 : Math.Max(min, strip.buttonRow.Left - step);
            strip.buttonRow.Left = left;
        }

        /// <summary>
        /// Puts the text into the shortcut input; from another thread (the idle timer) it is
        /// handed to the window's thread.
        /// </summary>
        private void SetShortcutText(string text)
        {
            TextBox box = MenuControls.ShortcutBox();
            if (box.IsDisposed || !box.IsHandleCreated)
            {
                return;
            }
            if (box.InvokeRequired)
            {
                box.BeginInvoke(new Action<string>(this.SetShortcutText), text);
                return;
            }
            box.Text = text;
        }

        private void hoverTimer_Tick(object sender, EventArgs e)
        {
            this.hoverTimer.Stop();
            this.stepTimer.Start();
        }

        private void StopScrolling()
        {
            this.hoverTimer.Stop();
            this.stepTimer.Stop();
        }

        private void showTimer_Tick(object sender, EventArgs e)
        {
            this.showTimer.Stop();
            this.UpdateScrollButtons();
        }

        private void enablingTimer2_Tick(object sender, EventArgs e)
        {
            if (MenuControls.ShortcutBox().IsHandleCreated && MenuControls.ShortcutBox().Visible)
            {
                this.EnableInputSetting();
            }
        }

        /// <summary>
        /// A shortcut number being typed lists the programs whose number starts with it; the
        /// input is cleared when left untouched for a while.
        /// </summary>
        private void shortcut_TextChanged(object sender, EventArgs e)
        {
            this.noActionTimer.Stop();
            string text = MenuControls.ShortcutBox().Text.Trim();
            if (text.Length == 0)
            {
                this.menuPopup.Close();
                this.ShowList(this.Programs(null, null));
                return;
            }
            this.noActionTimer.Start();
            this.ShowList(this.Programs(null, text));
            if (this.m_menuDataEntityBindingList.Count > 0)
            {
                this.ShowMenuPopup();
            }
            else
            {
                this.menuPopup.Close();
            }
        }

        private void shortcut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (this.MenuShortcutKeyInput != null)
                {
                    this.MenuShortcutKeyInput(MenuControls.ShortcutBox().Text.Trim());
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.SetShortcutText(string.Empty);
            }
        }

        /// <summary>
        /// Runs the first program whose shortcut number starts with the typed number.
        /// </summary>
        private void RunShortcut(string shortcutNo)
        {
            this.ShowList(this.Programs(null, shortcutNo));
            if (this.menuPopupList.menuList.Items.Count == 0)
            {
                return;
            }
            this.menuPopupList.menuList.SelectedItem = (ListViewDataItem)this.menuPopupList.menuList.Items[0];
            this.RunSelectedMenu();
            this.SetShortcutText(string.Empty);
        }

        private void programs_Click(object sender, EventArgs e)
        {
            if (this.programsDropDown == null)
            {
                this.programsDropDown = new ReportRecord(new ProgramListView());
            }
            ProgramListView list = (ProgramListView)this.programsDropDown.Content;
            list.Programs = this.ExternalPrograms;
            Control button = (Control)sender;
            this.programsDropDown.Size = new Size(Math.Max(button.Width, 200), 26 * Math.Max(list.Items.Count, 1));
            this.programsDropDown.Show(button, new Point(0, button.Height));
        }

        private void authority_Click(object sender, EventArgs e)
        {
            if (this.authorityDropDown == null)
            {
                this.authorityDropDown = new ReportRecord(this.Authority);
            }
            Control button = (Control)sender;
            this.authorityDropDown.Size = this.Authority.ResetSize();
            this.authorityDropDown.Show(button, new Point(button.Width - this.authorityDropDown.Width, button.Height));
        }
    }
}
