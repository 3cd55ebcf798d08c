/*
 * Builds one XamChart Series for each item in ItemsSource, copying bindings and local values from
 * SeriesTemplate onto each new series and using the item as its DataContext. The chart's series
 * are cleared and rebuilt through UpdateFromCollection when TargetChart or SeriesTemplate is set,
 * when ItemsSource is set to a non-null value, or when an observable source raises
 * CollectionChanged. After a rebuild, ChartSeriesChanged applies colors, data-point fills,
 * markers, animation and tooltips. Changing UseAnimation, UseTooltip or UseMarker reapplies just
 * that part to the existing series. With no ItemsSource, a single placeholder series is added
 * after ChartTheme is applied, and nothing is built until TargetChart is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Infragistics.Windows.Chart;


namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// This class is designed to encapsulate the logic required to bind data items to Series counterparts in an XamChart.
    /// </summary>
    
    public class SeriesBindingInfo : System.Windows.FrameworkElement
    {
        #region Dependency properties
        // ItemsSource dependency definition.  Used to hold the datacontext to be enumerated.
        public static DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(SeriesBindingInfo), new System.Windows.FrameworkPropertyMetadata(null,
            new PropertyChangedCallback(
                delegate(System.Windows.DependencyObject o, System.Windows.DependencyPropertyChangedEventArgs e)
                {
                    (o as SeriesBindingInfo).OnItemsSourceChanged(e);
                }
            )));

        // SeriesTemplate definition.  Used to hold the series template from which to derive bindings.
        public static DependencyProperty SeriesTemplateProperty = DependencyProperty.Register("SeriesTemplate", typeof(Series), typeof(SeriesBindingInfo), new FrameworkPropertyMetadata(null,
            new PropertyChangedCallback(
                delegate(System.Windows.DependencyObject o, System.Windows.DependencyPropertyChangedEventArgs e)
                {
                    (o as SeriesBindingInfo).OnSeriesTemplateChanged(e);
                }
            )));          

        private XamChart targetChart;
        /// <summary>
        /// Backed by a plain field rather than a dependency property. Its setter links the data
        /// context and triggers a full rebuild.
        /// </summary>
        public XamChart TargetChart
        {
            get
            {
                return targetChart;
            }

            set
            {
                targetChart = value;

                // Cascade the XamChart.DataContext down to this object.
                //
                Binding binding = new Binding("DataContext");
                // Binding this element's DataContext to the chart's DataContext lets bindings
                // declared on this element resolve against the chart's data.
                binding.Source = targetChart;
                SetBinding(FrameworkElement.DataContextProperty, binding);

                // Existing series are cleared before re-enumeration, since UpdateFromCollection
                // only adds series.
                Clear();
                this.UpdateFromCollection(ItemsSource);                
            }
        }

        #endregion

        #region  Properties
        /// <summary>
        /// Defaults to false; changing it reapplies SetAnimation to each current series.
        /// </summary>
        public static readonly DependencyProperty UseAnimationProperty = DependencyProperty.Register("UseAnimation", typeof(Boolean), typeof(SeriesBindingInfo), new PropertyMetadata(false,
            new PropertyChangedCallback(delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
            {
                (o as SeriesBindingInfo).UseAnimationOptionPropertyChanged(e);
            })));
        public bool UseAnimation
        {
            get { return (Boolean)GetValue(UseAnimationProperty); }
            set { SetValue(UseAnimationProperty, value); }
        }

        /// <summary>
        /// Defaults to false; changing it reapplies SetTooltip to each current series.
        /// </summary>
        public static readonly DependencyProperty UseTooltipProperty = DependencyProperty.Register("UseTooltip", typeof(Boolean), typeof(SeriesBindingInfo), new PropertyMetadata(false,
            new PropertyChangedCallback(delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
            {
                (o as SeriesBindingInfo).UseTooltipOptionPropertyChanged(e);
            })));
        public bool UseTooltip
        {
            get { return (Boolean)GetValue(UseTooltipProperty); }
            set { SetValue(UseTooltipProperty, value); }
        }

        /// <summary>
        /// Defaults to false; changing it reapplies SetMark to each current series.
        /// </summary>
        public static readonly DependencyProperty UseMarkerProperty = DependencyProperty.Register("UseMarker", typeof(Boolean), typeof(SeriesBindingInfo), new PropertyMetadata(false,
            new PropertyChangedCallback(delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
            {
                (o as SeriesBindingInfo).UseMarkerOptionPropertyChanged(e);
            })));
        public bool UseMarker
        {
            get { return (Boolean)GetValue(UseMarkerProperty); }
            set { SetValue(UseMarkerProperty, value); }
        }

        /// <summary>
        /// Used as the marker for every series when UseMarker is true; when it is null, each series
        /// gets a new default Marker instead.
        /// </summary>
        public static readonly DependencyProperty MarkerItemProperty = DependencyProperty.Register("MarkerItem", typeof(Marker), typeof(SeriesBindingInfo), new PropertyMetadata(null));
        public Marker MarkerItem
        {
            get { return (Marker)GetValue(MarkerItemProperty); }
            set { SetValue(MarkerItemProperty, value); }
        }

        /// <summary>
        /// Brushes applied to series by position in ChartSeriesChanged, but only when the list has
        /// at least as many entries as the chart has series.
        /// </summary>
        public static readonly DependencyProperty SeriesColorListProperty = DependencyProperty.Register("SeriesColorList", typeof(IList<Brush>), typeof(SeriesBindingInfo), new PropertyMetadata(null));
        public IList<Brush> SeriesColorList
        {
            get { return GetValue(SeriesColorListProperty) as IList<Brush>; }
            set { SetValue(SeriesColorListProperty, value); }
        }

        /// <summary>
        /// Nullable, so leaving it unset makes SetTheme skip theme assignment.
        /// </summary>
        public static readonly DependencyProperty ChartThemeProperty = DependencyProperty.Register("ChartTheme", typeof(ChartThemeType?), typeof(SeriesBindingInfo), new PropertyMetadata(null,
            new PropertyChangedCallback(delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
            {
                (o as SeriesBindingInfo).ChartThemePropertyChanged(e);
            })));
        public ChartThemeType? ChartTheme
        {
            get { return (ChartThemeType?)GetValue(ChartThemeProperty); }
            set { SetValue(ChartThemeProperty, value); }
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public Series SeriesTemplate
        {
            get { return (Series)GetValue(SeriesTemplateProperty); }
            set { SetValue(SeriesTemplateProperty, value); }
        }
        #endregion

        #region Events
        /// <summary>
        /// The old collection is unsubscribed before the new one is subscribed, so replaced sources
        /// stop triggering rebuilds. Setting ItemsSource to null clears the series without adding
        /// the placeholder.
        /// </summary>
        protected void OnItemsSourceChanged(DependencyPropertyChangedEventArgs e)
        {
            Clear();

            // Unregister, if necessary
            //
            if (e.OldValue != null)
            {
                this.UnRegCollection(e.OldValue as IEnumerable);
            }

            // Regigster the new collection, if it implements INotifyCollectionChanged
            if (e.NewValue != null)
            {
                this.RegCollection(e.NewValue as IEnumerable);
                this.UpdateFromCollection(e.NewValue as IEnumerable);
            }
        }

        /// <summary>
        /// Any template change rebuilds every series from the current ItemsSource.
        /// </summary>
        protected void OnSeriesTemplateChanged(DependencyPropertyChangedEventArgs e)
        {
            Clear();
            this.UpdateFromCollection(this.ItemsSource);
        }

        private void Clear()
        {
            // If the TargetChart is not set, return.
            if (TargetChart == null)
                return;
                        
            TargetChart.Series.Clear();
        }
       
        /// <summary>
        /// A null collection leads to the DefaultValue placeholder, and a missing chart makes this
        /// a no-op. Callers clear the series first, because this method only adds.
        /// </summary>
        private void UpdateFromCollection(IEnumerable collection)
        {            
            if (collection == null)
            {
                DefaultValue();
                return;
            }

            if (this.targetChart == null)
                return;

            // Refresh is disabled while series are added and again while they are styled, and
            // re-enabled after each phase.
            this.targetChart.RefreshEnabled = false;
            foreach (object item in collection)
            {
                this.AddItem(item);
            }
            this.targetChart.RefreshEnabled = true;

            this.targetChart.RefreshEnabled = false;
            this.ChartSeriesChanged();
            this.targetChart.RefreshEnabled = true;
        }

        /// <summary>
        /// Nothing is added without a SeriesTemplate, so a non-empty ItemsSource still gives an
        /// empty chart until a template is set.
        /// </summary>
        private void AddItem(object item)
        {
            if (SeriesTemplate == null)
                return;

            Series newSeries = new Series();
            // The item becomes the series' DataContext, so copied bindings without their own
            // source resolve against it.
            newSeries.DataContext = item;
            SetSeriesBindings(newSeries);
            TargetChart.Series.Add(newSeries);
        }

        private void SetSeriesBindings(Series series)
        {
            if (SeriesTemplate == null)
                return;

            // Iterate over all the DependencyProperties in the Series
            foreach (DependencyProperty property in DependencyPropertyEnumerator.DependencyProperties(typeof(Series)))
            {
                System.Windows.Data.BindingExpression binding;
                object value;
                if (DependencyPropertyEnumerator.DependencyPropertyHasBinding(SeriesTemplate, property, out binding))
                {
                    series.SetBinding(property, binding.ParentBinding);
                }
                else if (DependencyPropertyEnumerator.DependencyPropertyHasValue(SeriesTemplate, property, out value))
                {
                    series.SetValue(property, value);
                }
            }
        }  

        #endregion
        #region Helpers
        //
        // These helpers are utilized to cause a bound Collection of Data to be enumerated (i.e. for each Object contained within the 
        // collection, add another Series to the underlying Chart).
        
        private void RegCollection(System.Collections.IEnumerable collection)
        {
            // Only collections implementing INotifyCollectionChanged are observed; other
            // enumerables are read again only on the next rebuild.
            if (collection is INotifyCollectionChanged)
            {
                (collection as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(SeriesBindingInfo_CollectionChanged);
            }
        }

        private void UnRegCollection(System.Collections.IEnumerable collection)
        {
            if (collection is INotifyCollectionChanged)
            {
                (collection as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(SeriesBindingInfo_CollectionChanged);
            }
        }

        /// <summary>
        /// Every kind of change rebuilds all series from ItemsSource. For example, adding one item
        /// to a three-item collection clears three series and adds four.
        /// </summary>
        void SeriesBindingInfo_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.TargetChart == null)
                return;

            // A very lazy way of keeping in sync with the items source by reenumerating all the items.
            Clear();
            this.UpdateFromCollection(this.ItemsSource);
        }        
        #endregion

        #region OptionEvent

        private void UseAnimationOptionPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (TargetChart == null)
                return;

            foreach (Series item in TargetChart.Series)
            {
                SetAnimation(item);
            }
        }

        private void UseTooltipOptionPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (TargetChart == null)
                return;

            foreach (Series item in TargetChart.Series)
            {
                SetTooltip(item);
            }
        }

        private void UseMarkerOptionPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (TargetChart == null)
                return;

            foreach (Series item in TargetChart.Series)
            {
                SetMark(item);
            }
        }

        /// <summary>
        /// Only reapplies the theme; the series themselves are not rebuilt.
        /// </summary>
        private void ChartThemePropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            SetTheme();
        }

        /// <summary>
        /// DataSource가 없을 때 targetChart 기본값 설정
        /// </summary>
        private void DefaultValue()
        {
            // With no data, applies the theme and adds one series labelled with a single space and
            // an empty DataMapping. Series[0] is that placeholder, because every caller clears the
            // series first.
            if (targetChart != null)
            {                 
                SetTheme();

                Series emptyData = new Series();
                emptyData.Label = " ";
                this.targetChart.Series.Add(emptyData);
                this.targetChart.Series[0].DataMapping = "";
            }
        }        

        private void SetTheme()
        {
            try
            {
                // SetTheme에 ThemeType의 Default를 적용하면 chart가 알아서 Theme기본 값을 찾아줌. -> 이렇게 하면 Chart의 기본 Style까지 적용됨.
                if (ChartTheme.HasValue == true && targetChart != null)
                {
                    this.targetChart.Theme = this.ChartTheme.ToString();
                    this.targetChart.OnApplyTemplate();
                }
            }
            catch
            {
                // If applying the theme throws, the chart falls back to the Default theme name.
                if (targetChart != null)
                {
                    this.targetChart.Theme = ChartThemeType.Default.ToString();
                }
            }            
        }

        private void ChartSeriesChanged()
        {
            if (TargetChart.Series == null)
                return;

            int i = 0;
            foreach (Series item in TargetChart.Series)
            {
                if (SeriesColorList != null)
                {
                    // Example: with three series and two brushes, no series fill is set. With
                    // three brushes, series i gets brush i, and a null entry leaves that series'
                    // fill unchanged.
                    if (SeriesColorList != null && SeriesColorList.Count >= TargetChart.Series.Count)
                    {
                        Brush brush = SeriesColorList[i];
                        if (brush != null)
                        {
                            item.Fill = brush;
                        }
                    }
                }

                // Each series then gets data-point fills, marker, animation and tooltips, in that
                // order.
                SetDataPointColor(item);
                SetMark(item);
                SetAnimation(item);
                SetTooltip(item);                

                i++;
            }
        }

        private void SetDataPointColor(Series item)
        {           
            // Expects the series' DataContext to be a SeriesItem whose DataSource is an
            // IList<ChartDataItem>. Fills are copied only when the point count equals the source
            // count, only when UseDataPointColor is set, and only for items whose Fill is not
            // null.
            SeriesItem series = item.DataContext as SeriesItem;
            IList<ChartDataItem> itemSource = series.DataSource as IList<ChartDataItem>;

            if (item.DataPoints.Count == itemSource.Count)
            {
                for (int i = 0; i < itemSource.Count; i++)
                {
                    if (itemSource[i].Fill != null && series.UseDataPointColor)
                    {
                        item.DataPoints[i].Fill = itemSource[i].Fill;
                    }
                }
            }
        }

        private void SetMark(Series item)
        {
            if (UseMarker == true)
            {
                if (MarkerItem == null)
                {
                    // A non-null MarkerItem is shared by every series; when it is null, each
                    // series gets its own new Marker.
                    item.Marker = new Marker();
                }
                else
                {
                    item.Marker = MarkerItem;
                }
            }
            else
            {
                item.Marker = null;
            }
        }

        private void SetTooltip(Series item)
        {            
            // 모든 DataPoint에 대해 처리
            foreach (DataPoint dp in item.DataPoints)
            {
                // Tooltip 사용
                if (UseTooltip == true)
                {
                    // In a 3D view with UseTooltip on, existing tooltips are left as they are.
                    // Otherwise each point gets a tooltip from ChartHelper.SetToolTip built from
                    // the series label, the point label and the value, with the value left empty
                    // when it is 0 or less.
                    if (TargetChart.View3D == false)
                    {
                        dp.ToolTip = ChartHelper.SetToolTip(item.Label, dp.Label, dp.Value > 0 ? dp.Value.ToString() : "");
                    }
                }
                else
                {
                    // Tooltip 표시 안함.
                    dp.ToolTip = null;
                }
            }                                
        }     
        
        private void SetAnimation(Series item)
        {
            if (UseAnimation == true)
            {
                // Column, stacked-column and cylinder series animate sequentially over 800 ms, and
                // pie and doughnut over 1500 ms. Other types animate all points at once over 500
                // ms with acceleration and deceleration.
                if (item.ChartType == ChartType.Column || item.ChartType == ChartType.StackedColumn || item.ChartType == ChartType.Cylinder)
                {
                    item.Animation = new Animation { Duration = new Duration(new TimeSpan(0, 0, 0, 0, 800)), Sequential = true };
                }
                else if (item.ChartType == ChartType.Doughnut || item.ChartType == ChartType.Pie)
                {
                    item.Animation = new Animation { Duration = new Duration(new TimeSpan(0, 0, 0, 0, 1500)), Sequential = true };
                }
                else
                {
                    item.Animation = new Animation { Duration = new Duration(new TimeSpan(0, 0, 0, 0, 500)), Sequential = false, AccelerationRatio = 0.5, DecelerationRatio = 0.5 };
                }


                AxisCollection axes = TargetChart.Axes;
                // When the chart has no axes, primary X and Y axes are added, the Y axis with a
                // stripe. The count then becomes 2, so the gridline block below also runs.
                if (axes.Count == 0)
                {
                    TargetChart.Axes.Add(new Axis { Name = "AxisX", AxisType = AxisType.PrimaryX });

                    Axis axis = new Axis();
                    axis.Name = "AxisY";
                    axis.AxisType = AxisType.PrimaryY;
                    axis.Stripes.Add(new Stripe());
                    TargetChart.Axes.Add(axis);
                }

                if (axes.Count == 2)
                {
                    // Both axes share one Animation and one Mark, whose gridline stroke is
                    // AliceBlue.
                    Animation animX = new Animation { Duration = new Duration(new TimeSpan(0, 0, 0, 0, 500)), AccelerationRatio = 0.5, DecelerationRatio = 0.5 };
                    Mark mark = new Mark { Animation = animX, Stroke = Brushes.AliceBlue };

                    axes[0].Animation = animX;
                    axes[0].MajorGridline = mark;

                    axes[1].Animation = animX;
                    axes[1].MajorGridline = mark;
                }
            }
            else
            {
                // With animation off, the series gets a zero-length animation, and when there are
                // exactly two axes their major and minor gridlines are removed.
                item.Animation = new Animation { Duration = new Duration(new TimeSpan(0, 0, 0, 0, 0)), Sequential = false };

                AxisCollection axes = TargetChart.Axes;
                if (axes.Count == 2)
                {
                    axes[0].MajorGridline = null;
                    axes[0].MinorGridline = null;

                    axes[1].MajorGridline = null;
                    axes[1].MinorGridline = null;
                }
            }
        }   
 
        #endregion
    }
}
