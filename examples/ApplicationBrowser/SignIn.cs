using System.Collections.Generic;
using System.Security.Principal;
using System.Threading;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Communication.COMN.LoginMngWS;
using JALDETRO.UIFramework.Multiprocess;

namespace JALDETRO.ApplicationBrowser
{
    /// <summary>
    /// The host's sign-in, before the shell starts. COMN.LoginMngWS checks the ID and password (a
    /// refusal is a FaultException); its first login record gives the session, which
    /// Thread.CurrentPrincipal then carries for ViewManager and the views. The user's menus
    /// (COMN.CustBrCmmInfoSchWS.retrieveUserMenuList) fill the menu service as a tree.
    /// </summary>
    public static class SignIn
    {
        /// <summary>Menu type code of a folder (menuTpcd); any other code is a program.</summary>
        private const string FolderTpcd = "1";

        public static void Run(string userId, string password, SecurityService security, IMenuService menus)
        {
            JALDETROLoginVO[] records;
            using (var proxy = EndpointFactory.GetProxy<COMNLoginMngWSPortTypeClient>(EndpointFactory.ServiceList.COMNLoginMngWS))
            {
                records = proxy.loginIdPwd(new JALDETROLoginVO { USER_ID = userId, USER_PWD = password });
            }

            // One login category per record, as the Navigator's personal login builds them.
            security.User = new UserT { LoginType = LoginType.Personal, UserLoginCategories = new UserLoginAuthorityCollection() };
            foreach (JALDETROLoginVO record in records)
            {
                security.User.UserLoginCategories.Add(new UserLoginAuthority(record.USER_REGI_SEQ, record.USER_TPCD, record.USER_TPNM, record.USER_TPCD));
            }

            JALDETROLoginVO first = records[0];
            security.UserSession = new UserSessionT { USER_REGI_SEQ = first.USER_REGI_SEQ, USER_TPCD = first.USER_TPCD, USER_ROLE_TPCD = first.USER_TPCD, CUST_NM = first.CUST_NM };
            Thread.CurrentPrincipal = new UserPrincipal(new JALDETROUserIdentity(userId, security.UserSession));
            menus.RootMenu = LoadMenus(first.USER_REGI_SEQ);
        }

        /// <summary>
        /// The served menus under one root, each under its upper menu (upMenuRegiSeq; 0 is the
        /// top); a program is found by its program ID, the view key of its task view.
        /// </summary>
        private static MenuT LoadMenus(long userRegiSeq)
        {
            UserMenuListSchResultVO result;
            using (var proxy = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>(EndpointFactory.ServiceList.COMNCustBrCmmInfoSchWS))
            {
                result = proxy.retrieveUserMenuList(new UserMenuListSchCondiVO { userRegiSeq = userRegiSeq });
            }

            var menus = new Dictionary<long, MenuT> { { 0, new MenuT { Text = "메뉴", MenuType = MenuTypeT.Folder } } };
            MenuPrgmVO[] served = result == null || result.menuPrgmVO == null ? new MenuPrgmVO[0] : result.menuPrgmVO;
            foreach (MenuPrgmVO vo in served)
            {
                bool folder = vo.menuTpcd == FolderTpcd;
                menus[vo.menuRegiSeq] = new MenuT
                {
                    Uuid = folder ? null : vo.prgmId,
                    Text = vo.menuNm,
                    MenuSeq = vo.menuRegiSeq,
                    MenuType = folder ? MenuTypeT.Folder : MenuTypeT.ProgramMenuType,
                    ProgramShortNo = vo.prgmShortNo
                };
            }
            foreach (MenuPrgmVO vo in served)
            {
                menus[vo.upMenuRegiSeq].SubMenu.Add(menus[vo.menuRegiSeq]);
            }
            return menus[0];
        }
    }

    /// <summary>
    /// The signed-in user as Thread.CurrentPrincipal; the framework reads the session from its
    /// identity and asks it no role.
    /// </summary>
    public class UserPrincipal : IKSDUserPrincipal
    {
        public UserPrincipal(JALDETROUserIdentity identity)
        {
            Identity = identity;
        }

        public IIdentity Identity { get; private set; }

        public bool IsInRole(string role)
        {
            return false;
        }
    }
}
