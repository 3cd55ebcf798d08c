using JALDETRO.UIFramework;

namespace DraraLio.Data
{
    public static class DataModelExtensionscs
    {
        /// <summary>
        /// Clears the service role each menu (and sub-menu) was last opened with.
        /// </summary>
        public static void RemoveSelection(MenuTCollection menus)
        {
            if (menus == null)
                return;

            foreach (MenuT menu in menus)
            {
                menu.SelectedServiceRole = null;
                RemoveSelection(menu.SubMenu);
            }
        }
    }
}
