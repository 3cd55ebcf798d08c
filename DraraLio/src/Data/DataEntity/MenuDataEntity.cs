using System.ComponentModel;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace DraraLio.Data.DataEntity
{
    /// <summary>
    /// One menu entry of the navigator (tree node, list row, search hit). Each setter raises
    /// PropertyChanged when the value changes. IsExpanded keeps a folder's open state in the
    /// favourites tree; Clone gives a copy that can be bound elsewhere.
    /// </summary>
    public class MenuDataEntity : IMenuDataEntity
    {
        private string description;
        private MenuPrgmVO menuData;
        private long menuId;
        private string menuNm;
        private MenuTypeT menuType;
        private long parentMenuId;
        private string programId;
        private string programName;
        private string programShortNo;
        private bool isExpanded;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Description
        {
            get { return description; }
            set { Set(ref description, value, "Description"); }
        }

        public MenuPrgmVO MenuData
        {
            get { return menuData; }
            set { Set(ref menuData, value, "MenuData"); }
        }

        public long MenuId
        {
            get { return menuId; }
            set { Set(ref menuId, value, "MenuId"); }
        }

        public string MenuNm
        {
            get { return menuNm; }
            set { Set(ref menuNm, value, "MenuNm"); }
        }

        public MenuTypeT MenuType
        {
            get { return menuType; }
            set { Set(ref menuType, value, "MenuType"); }
        }

        public long ParentMenuId
        {
            get { return parentMenuId; }
            set { Set(ref parentMenuId, value, "ParentMenuId"); }
        }

        public string ProgramId
        {
            get { return programId; }
            set { Set(ref programId, value, "ProgramId"); }
        }

        public string ProgramName
        {
            get { return programName; }
            set { Set(ref programName, value, "ProgramName"); }
        }

        public string ProgramShortNo
        {
            get { return programShortNo; }
            set { Set(ref programShortNo, value, "ProgramShortNo"); }
        }

        public bool IsExpanded
        {
            get { return isExpanded; }
            set { Set(ref isExpanded, value, "IsExpanded"); }
        }

        /// <summary>A copy of every field (MenuData is shared, not copied); no handlers are carried over.</summary>
        public MenuDataEntity Clone()
        {
            MenuDataEntity copy = (MenuDataEntity)MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        private void Set<T>(ref T field, T value, string propertyName)
        {
            if (Equals(field, value))
            {
                return;
            }
            field = value;
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
