/*
 * Keeps the application's menus in one ObservableMenuDictionary keyed by string. RegistMenu adds
 * each entry to it, and Menus returns that same instance, so readers see every registration made
 * later.
 */
using CommonServiceLocator;


using Microsoft.Practices.Composite.Events;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// 메뉴를 관리하는 서비스(Prism Modules에서 GlobalApplicationService.Instance.MenuManager로 사용 가능)
    /// </summary>
    public class MenuManager : IMenuManager
    {
        public ObservableMenuDictionary Menus { get { return menus; } }

        private ObservableMenuDictionary menus = new ObservableMenuDictionary();

        public MenuManager()
        {
           
        }
        public void RegistMenu(string key, MenuT item)
        {
            this.menus.Add(key, item);
        }
    }
}
