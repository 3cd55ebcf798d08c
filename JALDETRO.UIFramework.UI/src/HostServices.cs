using System.Linq;
using System.Threading;
using System.Windows;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Multiprocess;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The menu tree the host loads after its login (RootMenu); menus are found by their code (Uuid).
    /// A worker process loads none: it finds no menu.
    /// </summary>
    public class MenuService : IMenuService
    {
        public MenuT RootMenu { get; set; }

        public MenuT SelectedLevelOneMenu { get; private set; }

        public MenuT LastSelected { get; private set; }

        public void SelectLevelOneMenu(MenuT menu)
        {
            SelectedLevelOneMenu = menu;
            LastSelected = menu;
        }

        public MenuT GetMenuByCode(string menuCode)
        {
            return Find(RootMenu, menuCode);
        }

        public string[] GetAccessRolesOfProgram(string menuCode)
        {
            return new string[0];
        }

        private static MenuT Find(MenuT menu, string menuCode)
        {
            if (menu == null || menu.Uuid == menuCode)
                return menu;
            return menu.SubMenu.Select(m => Find(m, menuCode)).FirstOrDefault(m => m != null);
        }
    }

    /// <summary>
    /// The views the user opened, newest last.
    /// </summary>
    public class WorkHistoryService : IWorkHistoryService
    {
        private readonly MenuTCollection stacks = new MenuTCollection();

        public WorkHistoryService(IMenuService menuService)
        {
            MenuService = menuService;
        }

        private IMenuService MenuService { get; set; }

        public MenuTCollection Stacks
        {
            get { return stacks; }
        }

        public string CurrentViewKey { get; set; }

        /// <summary>
        /// A null key means no view is open any more.
        /// </summary>
        public void AddHistoryEntry(string viewKey)
        {
            CurrentViewKey = viewKey;
            MenuT menu = viewKey == null ? null : MenuService.GetMenuByCode(viewKey);
            if (menu != null)
                stacks.Add(menu);
        }

        public void DeleteHistoryEntry(MenuItemT menuItem)
        {
            stacks.Remove(menuItem);
        }

        public void ClearAllHistory()
        {
            stacks.Clear();
        }
    }

    /// <summary>
    /// The signed-in user. The example host's login sets Thread.CurrentPrincipal to an IKSDUserPrincipal
    /// whose JALDETROUserIdentity carries the session, where the framework reads it; a worker process
    /// is given the session of its view by main.
    /// </summary>
    public class SecurityService : ISecurityService
    {
        public UserSessionT UserSession { get; set; }

        public UserT User { get; set; }

        public MenuSvcRoleVOCollection AllUserServiceRoles { get; set; }

        public MenuDtailBizdivVOCollection AllUserDtailBizdiv { get; set; }

        /// <summary>
        /// The hosts have no sign-in screen to return to, so a locked session ends the program.
        /// </summary>
        public void Lock()
        {
            UserSession = null;
            Thread.CurrentPrincipal = null;
            Application.Current.Shutdown();
        }
    }
}
