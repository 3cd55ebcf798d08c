namespace App
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using App.Alerts;
    using App.Controls;
    using App.Controls2;
    using App.Menus;
    using App.Menus.Access;
    using App.Popups;
    using DraraLio;
    using Telerik.WinControls.UI;
    using MenuEntry = DraraLio.Data.DataEntity.MenuDataEntity;

    /// <summary>
    /// The menus of the main window: the user's menus from the server fill the menu list under
    /// the favourites, the search box, the menu popup of the status label and the HOME tab; each
    /// of them opens a program's tab. The menu strip's 잠금 shows the lock view over the window.
    /// </summary>
    partial class MainWindow
    {
        private MenuPopupController menuPopup;
        private MenuListControl menuList;
        private MainMenuView lockView;

        private void JoinMenus()
        {
            List<MenuEntry> menus = this.LoadMenus();
            this.MenuDataEntity = menus;

            this.menuList = new MenuListControl { Dock = DockStyle.Bottom, Name = "menuList" };
            foreach (MenuEntry menu in menus)
            {
                this.menuList.Menus.Add(menu);
            }
            this.menuList.ListViewItemMouseClick += this.Menu_Run;
            this.leftPane.Controls.Add(this.menuList);

            this.searchBox.Menus = menus;
            this.searchBox.MenuSelected += this.Menu_Run;

            MenuListView homeMenus = new MenuListView { Dock = DockStyle.Left, Name = "homeMenus" };
            foreach (MenuEntry menu in menus.Where(m => !string.IsNullOrEmpty(m.ProgramId)))
            {
                homeMenus.Menus.Add(menu);
            }
            homeMenus.ItemSelectionChanged += delegate(object sender, EventArgs e)
            {
                this.OpenProgram((MenuEntry)((ListViewDataItem)sender).DataBoundItem);
            };
            DocumentPage home = this.tabs.Pages.OfType<DocumentPage>().First(p => p.ProgramId == GlobalConst.HomeTab);
            home.Controls.Add(homeMenus);

            this.menuPopup = new MenuPopupController();
            if (this.user != null && this.user.UserLoginCategories != null && this.user.UserLoginCategories.Count > 0)
            {
                this.menuPopup.staffId = this.user.UserId;
                this.menuPopup.Authority.SetLoginType(this.user.LoginType);
                this.menuPopup.Authority.HandOnAuthority();
            }
            this.menuPopup.Attach();
            this.menuPopup.SetMenus(menus);
            this.menuPopup.MenuRun += this.Menu_Run;
            this.Shown += delegate { this.menuPopup.StartShowing(); };

            this.lockView = new MainMenuView { Dock = DockStyle.Fill, Visible = false, Name = "lockView", UserId = this.user == null ? null : this.user.UserId };
            this.lockView.ExitButton.AddClickHandler(delegate { this.Close(); });
            this.Controls.Add(this.lockView);
            this.menuBar.btnLock.Click += delegate
            {
                this.lockView.Visible = true;
                this.lockView.BringToFront();
            };
        }

        /// <summary>
        /// The menus of the user's first login category; where the server cannot give them, the
        /// error shows in a message box and there are none.
        /// </summary>
        private List<MenuEntry> LoadMenus()
        {
            if (this.user == null || this.user.UserLoginCategories == null || this.user.UserLoginCategories.Count == 0)
            {
                return new List<MenuEntry>();
            }
            try
            {
                MenuAccessHost host = new MenuAccessHost();
                long userRegiSeq = this.user.UserLoginCategories[0].UserRegiSeq;
                List<MenuEntry> menus = LoginForm.CallService(() => host.LoadUserMenus(userRegiSeq));
                this.session = this.CreateSession(host);
                return menus;
            }
            catch (Exception ex)
            {
                MessageDialog.ShowWithCaption(this, ex.Message, "메뉴");
                return new List<MenuEntry>();
            }
        }

        /// <summary>A menu list, the search box or the menu popup runs an entry: its tab opens.</summary>
        private void Menu_Run(object sender, ListViewItemEventArgs e)
        {
            MenuEntry menu = e.Item.DataBoundItem as MenuEntry;
            if (menu == null || string.IsNullOrEmpty(menu.ProgramId))
            {
                return;
            }
            this.OpenProgram(menu);
            ListViewItemMouseEventHandler handler = this.ListViewItemMouseEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
