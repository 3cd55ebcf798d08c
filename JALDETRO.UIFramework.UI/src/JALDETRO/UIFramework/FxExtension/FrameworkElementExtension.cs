using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace JALDETRO.UIFramework.FxExtension
{
    public static class FrameworkElementExtension
    {
        /// <summary>
        /// Visual Tree를 기준으로 VisualParentTree에서 TTypeCore와 일치하는 첫번째 개체를 검색합니다.
        /// </summary>
        /// <typeparam name="TType"></typeparam>
        /// <param name="element"></param>
        /// <returns></returns>
        public static TType FindAncestor<TType>(this DependencyObject element) where TType : class
        {
            // The walk starts at the parent, so the element itself is never returned even when it
            // is a TType; null is returned once the visual root is passed.
            DependencyObject obj = element;
            while (true)
            {
                obj = VisualTreeHelper.GetParent(obj);
                if (obj == null)
                {
                    return null;
                }
                if (obj is TType)
                {
                    return obj as TType;
                }
            }
        }

        /// <summary>
        /// Visual Tree를 기준으로 VisualParentTree에서 TTypeCore와 일치하는 첫번째 개체를 검색합니다.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="targetType"></param>
        /// <returns></returns>
        public static object FindAncestor(this DependencyObject element, Type targetType)
        {
            DependencyObject obj = element;
            while (true)
            {
                obj = VisualTreeHelper.GetParent(obj);
                if (obj == null)
                {
                    return null;
                }

                // A null targetType never matches, so the loop climbs to the root and returns
                // null.
                if (targetType != null && targetType.IsInstanceOfType(obj))
                {
                    return obj;
                }
            }
        }

        /// <summary>
        /// Logical Tree를 기준으로 LogicalParentTree에서 TTypeCore와 일치하는 첫번째 개체를 검색합니다.
        /// </summary>
        /// <typeparam name="TType"></typeparam>
        /// <param name="element"></param>
        /// <returns></returns>
        public static TType FindLogicalAncestor<TType>(this DependencyObject element) where TType : class
        {
            DependencyObject obj = element;
            while (true)
            {
                // This follows the logical tree, so it can reach ancestors that the visual walk
                // above does not, and the reverse.
                obj = LogicalTreeHelper.GetParent(obj);
                if (obj == null)
                {
                    return null;
                }
                if (obj is TType)
                {
                    return obj as TType;
                }
            }
        }

        /// <summary>
        /// 해당 트리 아래의 object 중 최상위 항목에서 TType을 찾는다. 
        /// </summary>
        /// <typeparam name="TType"></typeparam>
        /// <param name="reference"></param>
        /// <returns></returns>
        public static TType FindType<TType>(this DependencyObject reference) where TType : class
        {
            return FindTypeInternal<TType>(reference);
        }

        /// <summary>
        /// Depth-first pre-order: each child is tested before its own descendants, and the first
        /// match wins. The reference itself is never tested, and null means nothing matched.
        /// </summary>
        private static TType FindTypeInternal<TType>(DependencyObject reference) where TType : class
        {
            TType targetObject;

            foreach (var child in GetChildren(reference))
            {
                targetObject = child as TType;
                if (targetObject != null)
                {
                    return targetObject;
                }

                targetObject = FindTypeInternal<TType>(child);
                if (targetObject != null)
                {
                    return targetObject;
                }
            }

            return default(TType);
        }

        /// <summary>
        /// DependencyObject 아래의 모든 FrameworkElement를 리턴한다. 
        /// </summary>
        /// <param name="reference"></param>
        /// <returns></returns>
        public static IEnumerable<FrameworkElement> EnumerateAllFrameworkElements(DependencyObject reference)
        {
            // Pre-order over the visual tree. Only FrameworkElement children are descended into,
            // so anything below a non-FrameworkElement child is never yielded.
            foreach (var child in GetChildren(reference))
            {
                var element = child as FrameworkElement;
                if (element != null)
                {
                    yield return element;

                    foreach (var item in EnumerateAllFrameworkElements(child))
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>
        /// 접해있는 childObject를 enumerable 리턴한다. 
        /// VisualTreeHelper.Get3DChild 를 사용하지 않고, public 으로 선언된 VisualTreeHelper.GetChild를 사용한다. 
        /// </summary>
        /// <param name="reference"></param>
        /// <returns></returns>
        public static IEnumerable<DependencyObject> GetChildren(DependencyObject reference)
        {
            // Lazy: the child count is read once, when enumeration begins, not when this method is
            // called.
            var count = VisualTreeHelper.GetChildrenCount(reference);
            for (var i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(reference, i);
                yield return child;
            }
        }
    }
}
