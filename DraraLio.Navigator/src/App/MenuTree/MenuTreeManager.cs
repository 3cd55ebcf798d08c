/*
 * Keeps the favourites menu as a MenuTCollection and converts it to and from a RadTreeView.
 * SaveFavorites reads the tree back into a collection, stores it as the user setting's Favorite
 * and saves that setting. PopulateTree goes the other way: it uses the first stored entry as the
 * root node and builds its children. Each node's Tag is a MenuDataEntity built by
 * GetMenuDataEntity from the parent's ProgramId. Two private recursive searches find a menu by
 * MenuSeq or by Uuid. The MenuSeq search shares mPopMenu and mPopMenuFound across its recursion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraraLio.Data.BaseData;
using DraraLio.Data.DataEntity;
using JALDETRO.UIFramework.DataModel.Login;
using JALDETRO.UIFramework.DataModel.Login.Mapper;
using JALDETRO.UIFramework.LoggerTrace;
using JALDETRO.UIFramework.Security;
using JALDETRO.UIFramework.Service;
using JALDETRO.UIFramework;
using System.Windows.Forms;
using DraraLio.Data;
using DraraLio.Data.Services;
using JALDETRO.UIFramework.Communication.CommunicationProfile;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel.Setting;
using JALDETRO.UIFramework.Communication.CommunicationTransition;
using JALDETRO.UIFramework.Communication.CommunicationProfile.ConfigManager;
using JALDETRO.UIFramework.DataModel.Setting.Observer;
using JALDETRO.UIFramework.Communication.CommunicationController;
using ININXCLIENTLib;
using Telerik.WinControls.UI;

namespace App.MenuTree
{
    /// <summary>
    /// 首選單管理器，用於保存首選單
    /// </summary>
    public partial class MenuTreeManager
    {
        /// <summary>
        /// SaveFavorites replaces this collection and PopulateTree reads it; only its first entry
        /// becomes the tree root.
        /// </summary>
        private MenuTCollection mFavorite = null;
        /// <summary>
        /// Stop flag for the MenuSeq search: once true, every recursion level returns without
        /// searching further.
        /// </summary>
        private bool mPopMenuFound;

        public JALDETRO.UIFramework.MenuTCollection GetSelectedMenus()
        {
            return mFavorite;
        }

        internal void SetSelectedMenus(MenuTCollection value)
        {
            mFavorite = value;
        }

        private List<MenuDataEntity> mFavoriteListTemp = new List<MenuDataEntity>();        //首選單程式代碼暫存區
        private bool mIsInit = false;
        private MenuT mPopMenu = null; //右鍵選單，當前所選的節點

        public MenuTreeManager()
        {
            // The favourites root is set up through setFavoriteRootMenu as soon as the manager
            // exists, before any save or populate call.
            init();
        }

        private void init()
        {
            setFavoriteRootMenu();
        }

        #region 頁面初始使用的函數
        //儲存我的最愛
        public void SaveFavorites(RadTreeView rad_menu)
        {
            // A null result means the tree conversion threw, and then nothing is stored or saved.
            MenuTCollection saved_menus = ReadMenusFromTree(rad_menu);

            if (saved_menus != null)
            {
                SetSelectedMenus(saved_menus);
                getUserSetting().Favorite = this.GetSelectedMenus();

                // The setting is persisted only after its Favorite has been replaced, so what is
                // saved is the tree just read.
                getUserSetting().Save();
                DataModelExtensionscs.RemoveSelection(mFavorite);
            }
        }

        //加上我的最愛
        public void PopulateTree(RadTreeView rad_menu, bool favorite_enabled)
        {
            // An empty collection leaves the tree empty.
            MenuTCollection mTemp = GetSelectedMenus();
            if (mTemp == null || mTemp.Count == 0)
                return;
            // The root tag is built with an empty parent program id, and the root's Value holds
            // the text rather than a MenuSeq as child nodes do.
            RadTreeNode eTemp = new RadTreeNode();

            eTemp.Tag = GetMenuDataEntity(mTemp[0],"");
            eTemp.Text = mTemp[0].Text;
            eTemp.Value = mTemp[0].Text;
            rad_menu.Nodes.Add(eTemp);   //主功能名稱 

            if (mTemp[0].SubMenu != null)
                SetRelatingFavorite2(eTemp, mTemp[0].SubMenu, favorite_enabled);
        }
        #endregion

        #region 首選單編輯時Radtreeview控件與MenuTCollection的相互轉換
        public MenuTCollection ReadMenusFromTree(RadTreeView rad_menu)
        {
            // Any exception during the conversion is swallowed and returned as null, so callers
            // must check for null.
            try
            {
                MenuTCollection result_menu_tree = new MenuTCollection();
                setMenuTReleate(rad_menu.Nodes, result_menu_tree);
                return result_menu_tree;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 右鍵菜單用
        /// </summary>
        /// <param name="source_menu"></param>
        /// <param name="programId"></param>
        private void setMenuTReleate(MenuT source_menu, long programId)
        {
            if (mPopMenuFound)
                return;

            if (source_menu.SubMenu != null)
            {
                int count = 0;
                //過濾出相同序號的menu
                var where = from x in source_menu.SubMenu where x.MenuSeq == programId select x;

                if (where != null)
                    count = where.Count();

                if (count > 0)
                {
                    // When several children share the MenuSeq, the first one in order is kept.
                    mPopMenu = where.First();
                    mPopMenuFound = true;
                }
                else
                {
                    foreach (MenuT menumodel in source_menu.SubMenu)
                    {
                        if (mPopMenuFound)
                            return;

                        setMenuTReleate(menumodel, programId);
                    }
                }
            }
        }
        /// <summary>
        /// Depth-first search by Uuid. On a match that is not a CategoryMenuT, cate is set to null;
        /// when nothing matches, cate keeps its incoming value.
        /// </summary>
        private void setMenuTReleate(MenuTCollection source_menu, string uuid, ref CategoryMenuT cate)
        {
            foreach (MenuT menumodel in source_menu)
            {
                if (menumodel.Uuid == uuid)
                {
                    cate = menumodel as CategoryMenuT;
                    return;
                }

                if (menumodel.SubMenu.Count > 0)
                    setMenuTReleate(menumodel.SubMenu, uuid, ref cate);
            }
        }
        /// <summary>
        /// 首選單
        /// </summary>
        private void setMenuTReleateFavorite(Telerik.WinControls.UI.RadTreeNode ParentNode, MenuTCollection menusFavorite)
        {
            // Every entry gets a node whatever its type. The tag's ProgramId comes from the
            // parent's tag, so ParentNode.Tag must be a MenuDataEntity, or the cast yields null
            // and the property access throws.
            foreach (var i in menusFavorite)
            {
                Telerik.WinControls.UI.RadTreeNode ChildrenNode = new Telerik.WinControls.UI.RadTreeNode(i.Text);
                ChildrenNode.Tag = GetMenuDataEntity(i, (ParentNode.Tag as MenuDataEntity).ProgramId);
                ChildrenNode.Value = i.MenuSeq;
                ParentNode.Nodes.Add(ChildrenNode);

                // Expansion follows the entity's IsExpanded flag; nodes are never collapsed here.
                if (ChildrenNode.Tag != null && (ChildrenNode.Tag as MenuDataEntity).IsExpanded)
                    ChildrenNode.Expanded = true;

                if (i.SubMenu != null)
                    setMenuTReleateFavorite(ChildrenNode, i.SubMenu);
            }
        }

        /// <summary>
        /// 首選單2
        /// </summary>
        private void SetRelatingFavorite2(Telerik.WinControls.UI.RadTreeNode ParentNode, MenuTCollection menusFavorite,bool favoriteEnabled)
        {
            // For example, with favourites on, category C holding program P under root R gets no
            // node of its own, and P goes straight under R, so categories flatten away.
            foreach (var i in menusFavorite)
            {
                Telerik.WinControls.UI.RadTreeNode ChildrenNode = null;

                // With favourites disabled or a non-program entry no node is made; its sub-menus
                // are walked under the same parent.
                if (favoriteEnabled && i.MenuType == MenuTypeT.ProgramMenuType)
                {
                    ChildrenNode = new Telerik.WinControls.UI.RadTreeNode(i.Text);
                    ChildrenNode.Tag = GetMenuDataEntity(i, (ParentNode.Tag as MenuDataEntity).ProgramId);
                    ChildrenNode.Value = i.MenuSeq;
                    ParentNode.Nodes.Add(ChildrenNode);                
                }

                if (i.SubMenu != null)
                    SetRelatingFavorite2(ChildrenNode ?? ParentNode, i.SubMenu, favoriteEnabled);
            }                    
        }
        #endregion
    }
}
