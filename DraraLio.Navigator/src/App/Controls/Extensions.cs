using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;
using System.Windows.Forms;


namespace App.Controls
{
    public static class TraversalExtensions
    {
        /// <summary>
        /// 將集合內子集依一定演算法找出並合併返回一個集合
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        public static IEnumerable<T> Descendants<T>(this IEnumerable<T> source,
                                                    Func<T, IEnumerable<T>> func)
        {
            // Seeds the stack with the top-level items; enumerating a stack yields the last item
            // pushed first, so the last source item is visited first.
            Stack<T> stack = new Stack<T>(source);
            while (stack.Any())
            {
                // Each item is yielded before its children are pushed, so parents always precede
                // their descendants (pre-order, depth-first).
                T t = stack.Pop();
                yield return t;
                // func must return a non-null sequence (empty for leaves); a cycle in the graph
                // makes this loop run forever.
                foreach (var i in func(t))
                {
                    stack.Push(i);
                }
            }
        }
    }

    public static class PageViewExtensions
    {
        #region [第一層空間中,是否存在元件特定類型]
        /// <summary>
        /// 第一層空間中,是否存在元件特定類型
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static RadTreeView FindTreeView(this RadPageViewPage control)
        {
            // Looks only at direct children of the page; a tree view nested inside a panel is not
            // found, and null is returned.
            foreach (Control item in control.Controls)
            {
                if (item is RadTreeView)
                    return item as RadTreeView;
            }
            return null;
        }
        #endregion
    }
}
