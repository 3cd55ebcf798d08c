using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace App.Alerts
{
  public static class CollectionExtensions
  {
    /// <summary>
    /// Sort a list in place
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="list"></param>
    /// <param name="comparison"></param>
    public static void Sort<T>(this IList<T> list, Comparison<T> comparison)
    {
      // An empty list gives high = -1, so nothing is sorted. Equal items may change their relative
      // order.
      QuickSort<T>(list, comparison, 0, list.Count - 1);
    }
    private static void QuickSort<T>(IList<T> list, Comparison<T> comparison, int low, int high)
    {
      if (low < high)
      {
        // After Partition the pivot sits at its final index, so both recursive calls leave it out.
        int pivotIndex = Partition<T>(list, comparison, low, high);
        QuickSort<T>(list, comparison, low, pivotIndex - 1);
        QuickSort<T>(list, comparison, pivotIndex + 1, high);
      }
    }
    private static int Partition<T>(IList<T> list, Comparison<T> comparison, int low, int high)
    {
      // The last element of the range is the pivot. Items comparing less than or equal to it are
      // moved to the front.
      T pivot = list[high];
      int i = low - 1;
      for (int j = low; j < high; j++)
      {
        if (comparison(list[j], pivot) <= 0)
        {
          i++;
          Swap<T>(list, i, j);
        }
      }
      // Places the pivot just after the last item that compared less than or equal. For [3,1,2]
      // the result is [1,2,3] and the return value is 1.
      Swap<T>(list, i + 1, high);
      return i + 1;
    }
    private static void Swap<T>(IList<T> list, int first, int second)
    {
      T temp = list[first];
      list[first] = list[second];
      list[second] = temp;
    }

    /// <summary>
    /// Add items to a collection, pausing list change notifications of a binding list until the last item
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="collection">an Object</param>
    /// <param name="items">IEnumerable</param>
    public static void AddRange<T>(this Collection<T> collection, IEnumerable<T> items)
    {
      if (items == null)
        return;
      BindingList<T> bindingList = collection as BindingList<T>;
      if (bindingList != null)
        bindingList.RaiseListChangedEvents = false;
      foreach (T item in items)
      {
        // Notifications are switched back on and bindings reset before the last item is added, so
        // adding that item raises its own change event. Last re-enumerates items on every pass.
        if (bindingList != null && Enumerable.Last<T>(items).Equals(item))
        {
          bindingList.RaiseListChangedEvents = true;
          bindingList.ResetBindings();
        }
        collection.Add(item);
      }
      if (bindingList != null)
        bindingList.RaiseListChangedEvents = true;
    }
    public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
    {
      if (items == null)
        return;
      BindingList<T> bindingList = collection as BindingList<T>;
      if (bindingList != null)
        bindingList.RaiseListChangedEvents = false;
      foreach (T item in items)
      {
        if (bindingList != null && Enumerable.Last<T>(items).Equals(item))
        {
          bindingList.RaiseListChangedEvents = true;
          bindingList.ResetBindings();
        }
        collection.Add(item);
      }
      if (bindingList != null)
        bindingList.RaiseListChangedEvents = true;
    }

    /// <summary>
    /// Add all items to a collection
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="collection">an Object</param>
    /// <param name="items">IEnumerable</param>
    public static void AppendAll<T>(this Collection<T> collection, IEnumerable<T> items)
    {
      if (items == null)
        return;
      foreach (T item in items)
        collection.Add(item);
    }

    /// <summary>
    /// Add all items to a collection
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="collection"></param>
    /// <param name="items"></param>
    public static void AppendAll<T>(this ICollection<T> collection, IEnumerable<T> items)
    {
      foreach (T item in items)
        collection.Add(item);
    }

    /// <summary>
    /// Remove all items from the given index onward
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="list"></param>
    /// <param name="index"></param>
    public static void TruncateFrom<T>(this IList<T> list, int index)
    {
      // Removes from the end so the remaining indices stay valid. A negative index clears the
      // list. An index at or past Count removes nothing.
      for (int i = list.Count - 1; i >= Math.Max(index, 0); i--)
        list.RemoveAt(i);
    }
  }
}
