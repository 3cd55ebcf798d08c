using System.Collections.Generic;
using DraraLio.Data.DataEntity;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace App.Menus.Access
{
    public partial class MenuAccessHost
    {
        /// <summary>Menu type code of a folder (menuTpcd); any other code is a program.</summary>
        private const string FolderTpcd = "1";

        /// <summary>
        /// The menus of a login category (its USER_REGI_SEQ) from
        /// COMN.CustBrCmmInfoSchWS.retrieveUserMenuList, as menu entries in the order served.
        /// </summary>
        public List<MenuDataEntity> LoadUserMenus(long userRegiSeq)
        {
            UserMenuListSchResultVO result;
            using (var proxy = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>(EndpointFactory.ServiceList.COMNCustBrCmmInfoSchWS))
            {
                result = proxy.retrieveUserMenuList(new UserMenuListSchCondiVO { userRegiSeq = userRegiSeq });
            }
            List<MenuDataEntity> menus = new List<MenuDataEntity>();
            if (result == null || result.menuPrgmVO == null)
            {
                return menus;
            }
            foreach (MenuPrgmVO vo in result.menuPrgmVO)
            {
                bool folder = vo.menuTpcd == FolderTpcd;
                menus.Add(new MenuDataEntity
                {
                    MenuData = vo,
                    MenuId = vo.menuRegiSeq,
                    ParentMenuId = vo.upMenuRegiSeq,
                    MenuNm = vo.menuNm,
                    MenuType = folder ? MenuTypeT.Folder : MenuTypeT.ProgramMenuType,
                    ProgramId = folder ? null : vo.prgmId,
                    ProgramName = folder ? vo.menuNm : vo.prgmNm,
                    ProgramShortNo = vo.prgmShortNo,
                    Description = vo.menuDesc
                });
            }
            return menus;
        }
    }
}

// MenuAccessHost.cs imports this namespace; no type of it is used or held in this source.
namespace DraraLio.Controls.Theme { }
