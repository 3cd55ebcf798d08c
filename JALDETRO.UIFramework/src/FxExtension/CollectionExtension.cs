using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace JALDETRO.UIFramework.FxExtension
{
    public static class CollectionExtension
    {
        /// <summary>
        /// Adds the items in order. A BindingList raises one reset instead of one event per item.
        /// </summary>
        public static void AddRange<T>(this Collection<T> col, IEnumerable<T> collection)
        {
            if (collection == null) return;

            var bindingList = col as BindingList<T>;
            if (bindingList != null)
                bindingList.RaiseListChangedEvents = false;

            foreach (var item in collection)
                col.Add(item);

            if (bindingList != null)
            {
                bindingList.RaiseListChangedEvents = true;
                bindingList.ResetBindings();
            }
        }
    }
}
