/*
 * Attached properties that let a tooltip's element find the data object behind a chart data point.
 * Setting DataManager.ItemInfoFetcher on an element runs AssignFetcher. AssignFetcher detaches any
 * previous fetcher, stores the element in the new fetcher and binds the fetcher's OwningChart to
 * the element's attached OwningChart. When that chart value changes, the fetcher runs UpdateItem.
 * UpdateItem first calls AssertTooltips, which wraps and stamps every data-point tooltip with its
 * SeriesIndex and ItemIndex. It then reads those indices back from the element's tooltip and sets
 * Item to the matching entry of that series' DataSource. The fetcher only updates once OwningChart
 * is set on the element.
 */
using System;
using System.Collections.Generic;
using Infragistics.Windows.Chart;
using System.Windows;
using System.Collections;
using System.Windows.Data;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class DataManager
    {
        #region Dependency Property - ItemIndex
        /// <summary>
        /// Attached to a data point's tooltip to record the point's position within its series. The
        /// default of -1 means the tooltip is not stamped yet, which AssertTooltips checks before
        /// stamping.
        /// </summary>
        public static readonly DependencyProperty ItemIndexProperty = DependencyProperty.RegisterAttached(
                "ItemIndex", typeof(int),
                typeof(DataManager),
                new PropertyMetadata(-1));
        #endregion

        #region Dependency Property - SeriesIndex

        /// <summary>
        /// Attached to the same tooltip to record which chart series the point belongs to; it also
        /// defaults to -1.
        /// </summary>
        public static readonly DependencyProperty SeriesIndexProperty = DependencyProperty.RegisterAttached(
                "SeriesIndex", typeof(int),
                typeof(DataManager),
                new PropertyMetadata(-1));

        #endregion

        #region Dependency Property - OwningChart
        /// <summary>
        /// Set on the element that carries a fetcher. AssignFetcher binds the fetcher's own
        /// OwningChart to this value, so changing it here makes the fetcher recompute its Item.
        /// </summary>
        public static readonly DependencyProperty OwningChartProperty = DependencyProperty.RegisterAttached(
                "OwningChart", typeof(XamChart),
                typeof(DataManager),
                new PropertyMetadata(null));
        #endregion

        #region Dependency Property - ItemInfoFetcher
        /// <summary>
        /// Each change of this value runs AssignFetcher, which moves the fetcher onto the element
        /// the property is set on.
        /// </summary>
        public static readonly DependencyProperty ItemInfoFetcherProperty = DependencyProperty.RegisterAttached(
                "ItemInfoFetcher", typeof(ItemInfoFetcher),
                typeof(DataManager),
                new PropertyMetadata(null,
                    delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
                    {
                        AssignFetcher(o as FrameworkElement, e);
                    }));
        

        #region Event Handler for ItemInfoFetcherChanged
        private static void AssignFetcher(FrameworkElement frameworkElement, DependencyPropertyChangedEventArgs e)
        {
            // The outgoing fetcher loses its element and its OwningChart binding, so it stops
            // following this element's chart.
            if (e.OldValue != null)
            {
                ItemInfoFetcher oldFetcher = e.OldValue as ItemInfoFetcher;
                oldFetcher.Element = null;
                oldFetcher.ClearValue(ItemInfoFetcher.OwningChartProperty);
            }
            ItemInfoFetcher fetcher = e.NewValue as ItemInfoFetcher;
            if (fetcher == null)
                return;
            // The binding's source is the element and its path is DataManager.OwningChart, so the
            // fetcher follows whatever chart is attached there. A change to that value reaches
            // OnOwningChartChanged.
            fetcher.Element = frameworkElement;
            fetcher.SetBinding(ItemInfoFetcher.OwningChartProperty, new Binding()
            {
                Source = frameworkElement,
                Path = new PropertyPath(DataManager.OwningChartProperty)
            });
        }
        #endregion

        #endregion

        #region Property Accessors

        #region ItemInfoPropertyChain Accessors
        /// <summary>
        /// Returns the ItemInfoFetcher instance that services the target element; generally only used internally to this class.
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        /// 
        public static ItemInfoFetcher GetItemInfoFetcher(DependencyObject target)
        {
            return (ItemInfoFetcher)target.GetValue(ItemInfoFetcherProperty);
        }

        /// <summary>
        /// Assigns an ItemInfoFetcher to service the target element, generally not used by clients.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static void SetItemInfoFetcher(DependencyObject target, ItemInfoFetcher value)
        {
            target.SetValue(ItemInfoFetcherProperty, value);
        }
        #endregion

        #region Index Property
        public static int GetItemIndex(DependencyObject target)
        {

            return (int)target.GetValue(ItemIndexProperty);
        }
        public static void SetItemIndex(DependencyObject target, int value)
        {
            target.SetValue(ItemIndexProperty, value);
        }
        #endregion

        #region ParentIndex Property
        public static int GetSeriesIndex(DependencyObject target)
        {
            return (int)target.GetValue(SeriesIndexProperty);
        }
        public static void SetSeriesIndex(DependencyObject target, int value)
        {
            target.SetValue(SeriesIndexProperty, value);
        }
        #endregion

        #region OwningChart accessors
        public static XamChart GetOwningChart(DependencyObject target)
        {
            return (XamChart)target.GetValue(OwningChartProperty);
        }
        public static void SetOwningChart(DependencyObject target, XamChart value)
        {
            target.SetValue(OwningChartProperty, value);
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Exposes, through Item, the data object behind the tooltip of Element. The object is found
    /// from the indices that AssertTooltips stamps on tooltips in OwningChart.
    /// </summary>
    public class ItemInfoFetcher : System.Windows.FrameworkElement
    {
        #region Public Properties
        public static readonly DependencyProperty ItemProperty =
        DependencyProperty.Register("Item", typeof(object), typeof(ItemInfoFetcher), new PropertyMetadata(null));

        public XamChart OwningChart
        {
            get { return (XamChart)GetValue(OwningChartProperty); }
            set { SetValue(OwningChartProperty, value); }
        }

        public static readonly DependencyProperty OwningChartProperty = DependencyProperty.Register("OwningChart", typeof(XamChart), typeof(ItemInfoFetcher), new PropertyMetadata(null,
                    delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
                    {
                        (o as ItemInfoFetcher).OnOwningChartChanged(e);
                    }));
        
        /// <summary>
        /// Plain CLR property filled in by AssignFetcher; changing it does not by itself recompute
        /// Item.
        /// </summary>
        public System.Windows.FrameworkElement Element
        { get; set; }

        public object Item
        {
            get { return GetValue(ItemProperty); }
            set { SetValue(ItemProperty, value); }
        }
        
        /// <summary>
        /// Item is recomputed only here, so it follows changes of OwningChart, not changes to the
        /// chart's data.
        /// </summary>
        private void OnOwningChartChanged(DependencyPropertyChangedEventArgs e)
        {
            UpdateItem();
        }
        #endregion

        // This method enumerates the Owning XamChart, getting the 
        // Chart Item and Series Indices (stored via the DataManager.ItemIndexProperty & DataManager.SeriesIndexProperty)
        // then queries the underlying ItemsSource to retrieve the Item instance and set it to the derived value.
        private void UpdateItem()
        {
            // Tooltips are stamped first, so the element's tooltip can carry indices before they
            // are read below.
            AssertTooltips();

            if(OwningChart != null && Element != null)
            {
                FrameworkElement element = Element;
                if (element != null && element.ToolTip != null && element.ToolTip is DependencyObject)
                {
                    // The value stored as SeriesIndex selects the chart series, and the value
                    // stored as ItemIndex selects the position in that series' DataSource. For
                    // example, SeriesIndex 1 and ItemIndex 3 give Series[1].DataSource[3].
                    int itemIndex = DataManager.GetSeriesIndex(element.ToolTip as DependencyObject);
                    int seriesIndex = DataManager.GetItemIndex(element.ToolTip as DependencyObject);

                    IList list = OwningChart.Series[itemIndex].DataSource as IList;
                    // Item keeps its previous value when the series DataSource is not an IList.
                    if (list != null)
                    {
                        Item = list[seriesIndex];
                    }
                }
            }              
        }

        /// <summary>
        /// Walks the data points of the chart's series. A tooltip that is not a DependencyObject is
        /// wrapped in a ContentPresenter, so the attached index properties have somewhere to be
        /// stored.
        /// </summary>
        private void AssertTooltips()
        {
            if (OwningChart != null)
            {
                bool changed = false;
                for (int i = 0; i < OwningChart.Series.Count; i++)
                {
                    Series chartSeries = OwningChart.Series[i];
                    for (int j = 0; j < chartSeries.DataPoints.Count; j++)
                    {
                        DataPoint item = chartSeries.DataPoints[j];
                        if (item.ToolTip != null)
                        {
                            if (!(item.ToolTip is DependencyObject))
                            {
                                changed = true;
                                item.ToolTip = new ContentPresenter { Content = item.ToolTip };
                            }
                            // Once a point's tooltip already has an ItemIndex of 0 or more, the
                            // inner loop stops for that series and moves on to the next one.
                            if (DataManager.GetItemIndex(item.ToolTip as DependencyObject) >= 0)
                                break;
                            changed = true;
                            // For point j of series i the tooltip gets ItemIndex j and SeriesIndex
                            // i. For example, the third point of the second series gets ItemIndex
                            // 2 and SeriesIndex 1.
                            DataManager.SetItemIndex(item.ToolTip as DependencyObject, j);
                            DataManager.SetSeriesIndex(item.ToolTip as DependencyObject, i);
                        }
                    }
                }
                // The chart is refreshed only when some tooltip was wrapped or stamped.
                if (changed)
                    OwningChart.Refresh();
            }
        }
    }
}
