using DraraLio.Data.DataEntity;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Infrastructure.Properties;
using Telerik.WinControls.UI;

namespace App.MenuTree
{
    public partial class MenuTreeManager
    {
        /// <summary>
        /// The settings of the signed-in user (favourites included), stored per user.
        /// </summary>
        private PerUserSettings getUserSetting()
        {
            return PerUserSettings.Default;
        }

        /// <summary>
        /// Takes the favourites from the user's settings; a user without any gets an empty list.
        /// </summary>
        private void setFavoriteRootMenu()
        {
            mFavorite = getUserSetting().Favorite ?? new MenuTCollection();
        }

        /// <summary>
        /// The entry a tree node carries: the menu's sequence as id, its text as name, and its
        /// Uuid as the program id (the code a program tab is known by).
        /// </summary>
        private MenuDataEntity GetMenuDataEntity(MenuT menu, string parentProgramId)
        {
            return new MenuDataEntity
            {
                MenuId = menu.MenuSeq,
                MenuNm = menu.Text,
                MenuType = menu.MenuType,
                ProgramId = menu.Uuid,
                ProgramName = menu.Text,
                ProgramShortNo = menu.ProgramShortNo,
                IsExpanded = menu.MenuType == MenuTypeT.Folder
            };
        }

        /// <summary>
        /// The reverse of PopulateTree: one menu per node, named by the node's (maybe renamed)
        /// text, in the nodes' order, with the children as sub-menus. A node without an entry
        /// throws (ReadMenusFromTree then gives null).
        /// </summary>
        private void setMenuTReleate(RadTreeNodeCollection nodes, MenuTCollection menus)
        {
            foreach (RadTreeNode node in nodes)
            {
                MenuDataEntity entity = (MenuDataEntity)node.Tag;
                MenuT menu = new MenuT
                {
                    Uuid = entity.ProgramId,
                    Text = node.Text,
                    MenuSeq = entity.MenuId,
                    MenuType = entity.MenuType,
                    ProgramShortNo = entity.ProgramShortNo
                };
                menus.Add(menu);
                setMenuTReleate(node.Nodes, menu.SubMenu);
            }
        }
    }
}
