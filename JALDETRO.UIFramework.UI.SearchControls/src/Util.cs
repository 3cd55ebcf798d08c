using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Find keeps its result in the static _searchResult, so concurrent or nested calls to Find
    /// share that one field.
    /// </summary>
    public static class Util
    {
        static DependencyObject _searchResult;

        /// <summary>
        /// control의 부모 컨트롤 중 T 형태의 컨트롤을 찾는다
        /// </summary>
        /// <typeparam name="T">찾으려는 컨트롤의 타입</typeparam>
        /// <param name="obj">컨트롤 자신</param>
        public static T FindVisualParent<T>(this DependencyObject obj) where T : DependencyObject
        {
            // search up the visual tree to find the first parent of T
            DependencyObject current = VisualTreeHelper.GetParent(obj);
            // Despite the generic signature, this returns only a SizableScrollViewer whose Name
            // contains "main" or a ScrollViewer whose Name contains "loadArea". Every other
            // ancestor of type T is skipped. The search starts at the parent, so obj itself is
            // never returned, and it returns null when nothing matches.
            while (current != null)
            {
                T control = current as T;
                if (control != null)
                {
                    // Uses an exact type comparison, so subclasses of either viewer never match.
                    if (control.GetType() == typeof(SizableScrollViewer))
                    {
                        SizableScrollViewer Viewer = current as SizableScrollViewer;
                        if (Viewer != null && !string.IsNullOrEmpty(Viewer.Name) && Viewer.Name.IndexOf("main") >= 0)
                        {
                            return control;
                        }
                    }
                    if (control.GetType() == typeof(ScrollViewer))
                    {
                        ScrollViewer Viewer = current as ScrollViewer;
                        if (Viewer != null && !string.IsNullOrEmpty(Viewer.Name) && Viewer.Name.IndexOf("loadArea") >= 0)
                        {
                            return control;
                        }
                    }
                }
                current = VisualTreeHelper.GetParent(current);
            }

            return null;
        }

        /// <summary>
        /// control이 속해있는 부모 컨트롤 중 T 형태의 주어진 이름에 해당하는 컨트롤을 찾는다
        /// </summary>
        /// <typeparam name="T">찾으려는 컨트롤의 타입</typeparam>
        /// <param name="obj">컨트롤 자신</param>
        /// <param name="controlName">찾으려는 부모 컨트롤의 Name 값</param>
        public static T FindVisualParent<T>(this DependencyObject obj, string controlName) where T : DependencyObject
        {
            // search up the visual tree to find the first parent of T
            DependencyObject current = VisualTreeHelper.GetParent(obj);
            while (current != null)
            {
                T control = current as T;
                if (control != null)
                {
                    var name = control.GetValue(FrameworkElement.NameProperty);
                    // Case-sensitive exact match on Name. The nearest matching ancestor wins.
                    if (name != null && name.ToString().Equals(controlName))
                    {
                        return control;
                    }
                }
                current = VisualTreeHelper.GetParent(current);
            }

            return null;
        }

        /// <summary>
        /// Find Visual Tab(탭 컨트롤만 찾는 함수)
        /// </summary>
        public static JALDETROTab FindVisualTab(this DependencyObject obj)
        {
            // Starts at the parent, so obj itself is never returned. Returns the nearest
            // JALDETROTab ancestor, or null if there is none.
            DependencyObject current = VisualTreeHelper.GetParent(obj);

            while (current != null)
            {
                JALDETROTab tab = current as JALDETROTab;
                if (tab != null)          
                    return tab;
                current = VisualTreeHelper.GetParent(current);
            }
            return null;
        }
        
        /// <summary>
        /// 컨테이너 안에 있는 주어진 이름에 해당하는 컨트롤을 찾는다.
        /// </summary>
        /// <param name="obj">컨테이너 컨트롤</param>
        /// <param name="name">찾으려는 컨트롤의 이름</param>
        public static DependencyObject Find(DependencyObject obj, string name)
        {
            // Reset first so a miss returns null instead of the previous call's result.
            _searchResult = null;
            FindChildElementByName(obj, name);

            return _searchResult;

        }



        /// <summary>
        /// Loops through element children to find element name match and stores results in _searchResult
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="name"></param>
        private static void FindChildElementByName(DependencyObject obj, string name)
        {
            if (obj == null) return;

            // obj itself is checked, so Find can return the container. A matched element's
            // children are not searched.
            var nameValue = obj.GetValue(FrameworkElement.NameProperty);
            if (nameValue != null && nameValue.ToString().Equals(name))
            {
                _searchResult = obj;
                return;
            }

            // The loop continues through the remaining siblings after a match, so when several
            // elements share a name, the last one visited depth-first is returned.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                FindChildElementByName(VisualTreeHelper.GetChild(obj, i), name);
            }
        }
    }
}
