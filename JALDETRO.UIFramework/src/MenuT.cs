using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 메뉴 유형
    /// </summary>
    public enum MenuTypeT
    {
        Folder,
        ProgramMenuType,
        Selection,
        Construer,
        Construer3,
        Chart,
        System
    }

    /// <summary>
    /// One entry of the menu tree (favourites, work history, category menus). It is stored with
    /// the user settings, so it is XML-serialisable; the service roles chosen at run time are not
    /// stored.
    /// </summary>
    [XmlInclude(typeof(CategoryMenuT))]
    [XmlInclude(typeof(MenuItemT))]
    public class MenuT
    {
        private MenuTCollection subMenu;

        public MenuT()
        {
            SubMenu = new MenuTCollection();
        }

        [XmlAttribute]
        public string Uuid { get; set; }

        [XmlAttribute]
        public string Text { get; set; }

        [XmlAttribute]
        public long MenuSeq { get; set; }

        [XmlAttribute]
        public MenuTypeT MenuType { get; set; }

        [XmlAttribute]
        public string ProgramShortNo { get; set; }

        [XmlAttribute]
        public string Url { get; set; }

        /// <summary>공인인증서 사용대상 여부 ("Y")</summary>
        [XmlAttribute]
        public string UseChargrCfmObjYn { get; set; }

        /// <summary>공인인증서 사용 시점 구분 ("1")</summary>
        [XmlAttribute]
        public string UseChargrCfmPoinTpcd { get; set; }

        public MenuTCollection SubMenu
        {
            get { return subMenu; }
            set
            {
                subMenu = value;
                if (subMenu != null)
                    subMenu.Owner = this;
            }
        }

        /// <summary>The menu whose SubMenu holds this one; null for a top entry.</summary>
        [XmlIgnore]
        public MenuT Parent { get; internal set; }

        /// <summary>The service roles the user may open this menu with (set when it is opened).</summary>
        [XmlIgnore]
        public object UsableServiceRole { get; set; }

        /// <summary>The service role the menu was opened with.</summary>
        [XmlIgnore]
        public object SelectedServiceRole { get; set; }

        /// <summary>
        /// The texts from the top menu down to this one, e.g. "업무 > 조회 > 계좌조회".
        /// </summary>
        public string GetPath()
        {
            return Parent == null ? Text : Parent.GetPath() + " > " + Text;
        }
    }

    /// <summary>대분류 메뉴</summary>
    public class CategoryMenuT : MenuT
    {
    }

    /// <summary>프로그램 메뉴 항목</summary>
    public class MenuItemT : MenuT
    {
    }

    /// <summary>
    /// Menus of one level; each added menu gets the owning menu as its Parent.
    /// </summary>
    public class MenuTCollection : ObservableCollection<MenuT>
    {
        private MenuT owner;

        internal MenuT Owner
        {
            get { return owner; }
            set
            {
                owner = value;
                foreach (var item in this)
                    item.Parent = value;
            }
        }

        protected override void InsertItem(int index, MenuT item)
        {
            if (item != null)
                item.Parent = owner;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, MenuT item)
        {
            if (item != null)
                item.Parent = owner;
            base.SetItem(index, item);
        }
    }

    /// <summary>
    /// 대분류 코드별 메뉴; observers are told of each registration.
    /// </summary>
    public class ObservableMenuDictionary : Dictionary<string, MenuT>, INotifyCollectionChanged
    {
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public new void Add(string key, MenuT value)
        {
            base.Add(key, value);
            var handler = CollectionChanged;
            if (handler != null)
                handler(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new KeyValuePair<string, MenuT>(key, value)));
        }
    }

    /// <summary>업무이력 변경 이벤트 파라미터</summary>
    public class MenuEventParameterT
    {
    }
}
