/*
 * Carries favorites import settings: a merge flag, a target menu item and the menu to import.
 */
using System;
using JALDETRO.UIFramework;

namespace DraraLio.Data
{
    public class ImportFavorite
    {
        public Boolean IsMergeMode { get; set; }
        public MenuT TargetFavoriteItem{ get; set; }
        public MenuT FavoritesToImport { get; set; }
    }
}
