using System.Collections.Generic;
using DraraLio.Data.DataEntity;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.FxExtension;

namespace App.Menus.Access
{
    public partial class MenuAccessHost
    {
        /// <summary>Menu type code of a folder (menuTpcd); any other code is a program.</summary>
        private const string FolderTpcd = "1";

        /// <summary>The service roles of the loaded menus (the session's roles).</summary>
        public MenuSvcRoleVOCollection ServiceRoles { get; } = new MenuSvcRoleVOCollection();

        /// <summary>The detail business divisions of the loaded menus.</summary>
        public MenuDtailBizdivVOCollection DtailBizdivs { get; } = new MenuDtailBizdivVOCollection();

        /// <summary>
        /// The menus of a login category (its USER_REGI_SEQ) from
        /// COMN.CustBrCmmInfoSchWS.retrieveUserMenuList, as menu entries in the order served; their
        /// service roles and detail business divisions go to ServiceRoles and DtailBizdivs.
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
            ServiceRoles.AddRange(result.menuSvcRoleVO ?? new MenuSvcRoleVO[0]);
            DtailBizdivs.AddRange(result.menuDtailBizdivVO ?? new MenuDtailBizdivVO[0]);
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
