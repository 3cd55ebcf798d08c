namespace App
{
    using System;
    using System.Linq;
    using App.Controls2;
    using App.Menus.Access;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.Multiprocess;
    using MenuEntry = DraraLio.Data.DataEntity.MenuDataEntity;

    /// <summary>
    /// The main window's side of the program pages' worker processes: the user's session that each
    /// page's view is created with, and the worker requests that only this window carries out
    /// (WorkerToMainCommand.ShellCommand). Those come on the pipe's threads and are carried out on
    /// the window's thread.
    /// </summary>
    partial class MainWindow : IShellCommand
    {
        private UserSessionT session;

        /// <summary>The signed-in login category with the chosen service role and the menus' roles.</summary>
        private UserSessionT CreateSession(MenuAccessHost menus)
        {
            UserLoginAuthority category = this.user.UserLoginCategories[0];
            return new UserSessionT
            {
                USER_REGI_SEQ = category.UserRegiSeq,
                USER_TPCD = category.UserTpcd,
                USER_ROLE_TPCD = category.UserRoleTpcd,
                SERVICE_ROLE = this.serviceRole == null ? null : this.serviceRole.svcRoleCd,
                UserServiceRoles = menus.ServiceRoles,
                UserDtailBizdivs = menus.DtailBizdivs
            };
        }

        private MenuEntry FindMenu(string viewKey)
        {
            return this.MenuDataEntity == null ? null : this.MenuDataEntity.FirstOrDefault(m => m.ProgramId == viewKey);
        }

        private void SetIndicator(long menuSeq, bool busy)
        {
            this.BeginInvoke((Action)delegate
            {
                foreach (DocumentPage page in this.tabs.Pages.OfType<DocumentPage>().Where(p => p.Tag is WorkerProxy))
                {
                    if (((WorkerProxy)page.Tag).WorkerContext.ViewContext.MenuSeq == menuSeq)
                    {
                        page.IsBusy = busy;
                    }
                }
            });
        }

        void IShellCommand.OpenView(string viewKey, string headerName, bool activate, OpenParameters openParams)
        {
            MenuEntry menu = this.FindMenu(viewKey) ?? new MenuEntry { ProgramId = viewKey, ProgramName = headerName };
            this.BeginInvoke((Action)delegate { this.OpenProgram(menu); });
        }

        string IShellCommand.GetLocalModulePath(string viewKey, out string viewFullTypeName)
        {
            ModuleT module = this.ProfileCatalog.GetModule(viewKey);
            viewFullTypeName = module.GetView(viewKey).ViewTypeFullName;
            return module.ModuleFilePath;
        }

        bool IShellCommand.IsViewExist(string viewKey)
        {
            return this.FindMenu(viewKey) != null;
        }

        string IShellCommand.GetProgramName(string viewKey)
        {
            MenuEntry menu = this.FindMenu(viewKey);
            return menu == null ? null : menu.ProgramName;
        }

        void IShellCommand.OpenWaitMessageBoxMain(string message)
        {
            this.BeginInvoke((Action)delegate { this.statusLabel.Text = message; });
        }

        void IShellCommand.CloseWaitMessageBoxMain()
        {
            this.BeginInvoke((Action)delegate { this.statusLabel.Text = this.GetUserText(); });
        }

        /// <summary>The page's view has loaded: it is no longer busy.</summary>
        void IShellCommand.OnLoadFinished(long MenuSeq)
        {
            this.SetIndicator(MenuSeq, false);
        }

        void IShellCommand.StartTabIndicator(long MenuSeq, string type)
        {
            this.SetIndicator(MenuSeq, true);
        }

        void IShellCommand.EndTabIndicator(long MenuSeq, string type)
        {
            this.SetIndicator(MenuSeq, false);
        }

        /// <summary>The tabs of this window are not locked by a worker.</summary>
        void IShellCommand.CanChangeTab(bool canChangeTab)
        {
        }

        /// <summary>This window shows no zoom.</summary>
        void IShellCommand.SetChangedViewhostScaleValue(int scaleValue)
        {
        }
    }
}
