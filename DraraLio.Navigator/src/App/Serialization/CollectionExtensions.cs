/*
 * Extension helpers for in-place sorting, bulk adding and tail trimming of lists and collections.
 * Sort runs a recursive quicksort that rearranges the given list through its indexer, using
 * Partition and Swap. The AddRange overloads turn off change notifications while filling a
 * BindingList and turn them back on at the end. AppendItems simply adds items one by one, and
 * RemoveFrom drops items from the end of a list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace App.Serialization
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// Sort the current list
        /// </summary>
        public static void Sort<T>(this IList<T> list, Comparison<T> comparer)
        {
            // Sorts the whole range. An empty list gives end -1, and a single item gives end 0, so
            // either returns at once. Equal items may change order, so the sort is not stable.
            QuickSort(list, comparer, 0, list.Count - 1);
        }

        private static void QuickSort<T>(IList<T> list, Comparison<T> comparer, int start, int end)
        {
            // Ranges of zero or one element are already sorted, which ends the recursion.
            if (start >= end)
                return;

            // After partitioning, the pivot sits at its final index p, so only the two sides
            // around it are sorted further.
            int p = Partition(list, comparer, start, end);
            QuickSort(list, comparer, start, p - 1);
            QuickSort(list, comparer, p + 1, end);
        }

        private static int Partition<T>(IList<T> list, Comparison<T> comparer, int start, int end)
        {
            // Uses the last element as the pivot. Items that compare less than or equal to it are
            // moved to the front of the range.
            T pivot = list[end];
            int i = start - 1;

            for (int j = start; j < end; j++)
            {
                // Worked example: for [3,1,2] the pivot is 2. At j=0, 3 stays. At j=1, 1 is
                // swapped to index 0, giving [1,3,2].
                if (comparer(list[j], pivot) <= 0)
                {
                    Swap(list, ++i, j);
                }
            }

            // Puts the pivot just after the smaller-or-equal block. In the example, [1,3,2]
            // becomes [1,2,3] and the method returns 1.
            Swap(list, i + 1, end);
            return i + 1;
        }

        private static void Swap<T>(IList<T> list, int i, int j)
        {
            T temp = list[i];
            list[i] = list[j];
            list[j] = temp;
        }

        /// <summary>
        /// Addrange method replacement
        /// </summary>
        public static void AddRange<T>(this Collection<T> col, IEnumerable<T> collection)
        {
            if (collection == null) return;

            bool isBindingList = false;

            // For a BindingList, per-item change events are suspended during the bulk add.
            if (col is System.ComponentModel.BindingList<T>)
            {
                (col as System.ComponentModel.BindingList<T>).RaiseListChangedEvents = false;
                isBindingList = true;
            }

            using (var enumerator = collection.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;

                    // When the current item equals the last element of the source, events are
                    // switched back on and bindings are reset before the final Add. That Add then
                    // raises its own notification.
                    if (isBindingList && object.Equals(collection.Last(), current))
                    {
                        (col as System.ComponentModel.BindingList<T>).RaiseListChangedEvents = true;
                        (col as System.ComponentModel.BindingList<T>).ResetBindings();
                    }

                    col.Add(current);
                }
            }

            // Turns events back on even when the last-item check never matched, for example when
            // the source is empty.
            if (isBindingList)
                (col as System.ComponentModel.BindingList<T>).RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Addrange method replacement
        /// </summary>
        public static void AddRange<T>(this ICollection<T> col, IEnumerable<T> collection)
        {
            if (collection == null) return;

            bool isBindingList = false;

            if (col is System.ComponentModel.BindingList<T>)
            {
                (col as System.ComponentModel.BindingList<T>).RaiseListChangedEvents = false;
                isBindingList = true;
            }

            using (var enumerator = collection.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;

                    if (isBindingList && object.Equals(collection.Last(), current))
                    {
                        (col as System.ComponentModel.BindingList<T>).RaiseListChangedEvents = true;
                        (col as System.ComponentModel.BindingList<T>).ResetBindings();
                    }

                    col.Add(current);
                }
            }

            if (isBindingList)
                (col as System.ComponentModel.BindingList<T>).RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Adds the items one by one
        /// </summary>
        public static void AppendItems<T>(this Collection<T> col, IEnumerable<T> collection)
        {
            // A null source adds nothing.
            if (collection == null) return;

            using (var enumerator = collection.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    col.Add(current);
                }
            }
        }

        /// <summary>
        /// Adds the items one by one
        /// </summary>
        public static void AppendItems<T>(this ICollection<T> col, IEnumerable<T> collection)
        {
            using (var enumerator = collection.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    col.Add(current);
                }
            }
        }

        /// <summary>
        /// Removes the items from the given index on
        /// </summary>
        public static void RemoveFrom<T>(this IList<T> list, int trim)
        {
            // Walks backwards from the end so earlier indices stay valid. With 5 items and trim 2,
            // indices 4, 3 and 2 are removed. A trim of 0 or less clears the list, and a trim at
            // or above Count removes nothing.
            for (int index = list.Count - 1; index >= trim && index >= 0; index--)
                list.RemoveAt(index);
        }
    }
}
