/*
 * Renders a row of numbered page buttons, bound through ButtonList, for paging over
 * VirtualItemCount items split into ItemCountPerPage pages. ReCalculate turns the two counts into
 * PageCount, and MeasureOverride rebuilds ButtonList as a window of at most MaximumButtonShow
 * pages starting at the private startIndex, adding "<<" and ">>" helper items when pages lie
 * outside that window. Button clicks bubble into ClickEventHandler, which moves the window or sets
 * CurrentPageIndex. Setting CurrentPageIndex invalidates measure, so the list is rebuilt on the
 * next layout pass.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// NumericPagingPanel.xaml 的交互逻辑
    /// </summary>
    public partial class NumericPagingPanel : UserControl, INotifyPropertyChanged
    {

        /// <summary>
        /// Caps how many numbered buttons MeasureOverride shows at once (default 10); 0 removes the
        /// cap. It is also the step the arrow buttons move startIndex by.
        /// </summary>
        public int MaximumButtonShow
        {
            get { return (int)GetValue(MaximumButtonShowProperty); }
            set { SetValue(MaximumButtonShowProperty, value); }
        }

        public static readonly DependencyProperty MaximumButtonShowProperty =
            DependencyProperty.Register("MaximumButtonShow", typeof(int), typeof(NumericPagingPanel),
            new FrameworkPropertyMetadata(10, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange, OnMaximumButtonShowChanged));

        private static void OnMaximumButtonShowChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        public int VirtualItemCount
        {
            get { return (int)GetValue(VirtualItemCountProperty); }
            set { SetValue(VirtualItemCountProperty, value); }
        }

        public static readonly DependencyProperty VirtualItemCountProperty =
            DependencyProperty.Register("VirtualItemCount", typeof(int), typeof(NumericPagingPanel),
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange, OnVirtualItemCountChanged));

        private static void OnVirtualItemCountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumericPagingPanel panel = d as NumericPagingPanel;

            if (panel == null)
            {
                return;
            }

            panel.ReCalculate();
        }

        private void ReCalculate()
        {
            // Ceiling division: 101 items at 25 per page gives 4 with remainder 1, so 5 pages.
            // ItemCountPerPage must be nonzero because it is the divisor.
            int pageCount = VirtualItemCount / ItemCountPerPage;
            if (VirtualItemCount % ItemCountPerPage != 0)
            {
                pageCount++;
            }
            // Resets the window to the first page when the page count shrinks below the current
            // window start, so MeasureOverride does not start past the last page.
            if (startIndex >= pageCount)
            {
                startIndex = 0;
            }
            // PageCount has no public setter, so this is where its value is written.
            SetValue(PageCountProperty, pageCount);
        }

        public int ItemCountPerPage
        {
            get { return (int)GetValue(ItemCountPerPageProperty); }
            set { SetValue(ItemCountPerPageProperty, value); }
        }

        public static readonly DependencyProperty ItemCountPerPageProperty =
            DependencyProperty.Register("ItemCountPerPage", typeof(int), typeof(NumericPagingPanel),
            new FrameworkPropertyMetadata(25, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange, OnItemCountPerPageChanged));

        private static void OnItemCountPerPageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumericPagingPanel panel = d as NumericPagingPanel;

            if (panel == null)
            {
                return;
            }

            panel.ReCalculate();
        }

        public int PageCount
        {
            get { return (int)GetValue(PageCountProperty); }
        }

        public static readonly DependencyProperty PageCountProperty =
            DependencyProperty.Register("PageCount", typeof(int), typeof(NumericPagingPanel),
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange, OnPageCountChanged));

        private static void OnPageCountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Zero-based index of the selected page, bound two-way by default.
        /// </summary>
        public int CurrentPageIndex
        {
            get { return (int)GetValue(CurrentPageIndexProperty); }
            set
            {
                SetValue(CurrentPageIndexProperty, value);

                // The event is raised from this CLR setter, so it fires on every assignment here,
                // even with an unchanged value. A change that comes through a binding or a direct
                // SetValue does not raise it.
                var newEventArgs = new RoutedEventArgs();
                newEventArgs.RoutedEvent = CurrentPageIndexChangedEvent;
                newEventArgs.Source = this;
                this.RaiseEvent(newEventArgs);
            }
        }

        public static readonly DependencyProperty CurrentPageIndexProperty =
            DependencyProperty.Register("CurrentPageIndex", typeof(int), typeof(NumericPagingPanel),
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnCurrentPageIndexChanged));

        /// <summary>
        /// Forces MeasureOverride to run again so that the IsSelected flags in ButtonList follow
        /// the new index.
        /// </summary>
        private static void OnCurrentPageIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumericPagingPanel panel = d as NumericPagingPanel;

            if (panel != null)
            {
                panel.InvalidateMeasure();
            }
        }

        public static readonly RoutedEvent CurrentPageIndexChangedEvent =
            EventManager.RegisterRoutedEvent("CurrentPageIndexChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(NumericPagingPanel));

        public event RoutedEventHandler CurrentPageIndexChanged
        {
            add { AddHandler(CurrentPageIndexChangedEvent, value); }
            remove { RemoveHandler(CurrentPageIndexChangedEvent, value); }
        }

        private static bool IsDesignMode(FrameworkElement element)
        {
            return DesignerProperties.GetIsInDesignMode(element);
        }

        /// <summary>
        /// Replacing the list raises PropertyChanged so bindings in the XAML pick up the new
        /// instance. MeasureOverride only clears and refills the existing instance.
        /// </summary>
        public BindingList<PageItemT> ButtonList
        {
            get { return buttonList; }
            set
            {
                buttonList = value;
                OnPropertyChanged("ButtonList");
            }
        }

        private BindingList<PageItemT> buttonList = new BindingList<PageItemT>();

        public NumericPagingPanel()
        {
            InitializeComponent();

            // Fills in sample buttons so the designer has something to draw. At run time the list
            // stays empty until the first measure pass.
            if (IsDesignMode(this))
            {
                buttonList.Add(new PageItemHelperT { Title = "<<", Number = 0 });
                buttonList.Add(new PageItemT { Title = "1", Number = 1 });
                buttonList.Add(new PageItemT { Title = "2", Number = 2 });
                buttonList.Add(new PageItemT { Title = "3", Number = 3 });
                buttonList.Add(new PageItemT { Title = "4", Number = 4 });
                buttonList.Add(new PageItemT { Title = "5", Number = 5 });
                buttonList.Add(new PageItemHelperT { Title = ">>", Number = 6 });
            }

            // Handles Button.Click bubbling up from any button inside the control, so the page
            // buttons need no handlers of their own.
            this.AddHandler(Button.ClickEvent, new RoutedEventHandler(ClickEventHandler));
        }

        private void ClickEventHandler(object sender, RoutedEventArgs e)
        {

            // 检查有没有左向的箭头
            int startSeat = 0;
            // A leading helper item ("<<") moves every page button one slot right, so startSeat
            // adds that offset to the list index.
            if (buttonList[0] is PageItemHelperT)
            {
                startSeat = 1;
            }

            // 清除激活的按钮的激活状态
            if (CurrentPageIndex >= startIndex && CurrentPageIndex - startIndex + startSeat < buttonList.Count)
            {
                // The list index of a page is CurrentPageIndex - startIndex + startSeat. For
                // example, with startIndex 10, "<<" present and page 13 selected, the index is 4.
                buttonList[CurrentPageIndex - startIndex + startSeat].IsSelected = false;
            }

            Button button = e.OriginalSource as Button;

            if (button == null)
            {
                return;
            }

            // The clicked Button's Tag is expected to hold its PageItemT, and PageItemHelperT
            // marks the arrow buttons.
            if (button.Tag is PageItemHelperT)
            {
                // MeasureOverride gives ">>" the Number 1 and "<<" the Number 0, so Number alone
                // tells the direction. The window moves by MaximumButtonShow, and the first page
                // of the new window becomes current.
                if ((button.Tag as PageItemHelperT).Number == 1)
                {
                    startIndex += MaximumButtonShow;
                    CurrentPageIndex = startIndex;
                }
                else
                {
                    startIndex -= MaximumButtonShow;
                    CurrentPageIndex = startIndex;
                }

                InvalidateMeasure();
            }
            else
            {
                // For a numbered button, Number is the zero-based page index, one less than its
                // Title.
                PageItemT item = button.Tag as PageItemT;
                CurrentPageIndex = item.Number;

            }

            // 激活新按钮
            buttonList[CurrentPageIndex - startIndex + startSeat].IsSelected = true;
        }

        /// <summary>
        /// Zero-based page index of the first numbered button in the visible window. It is changed
        /// only by the arrow clicks and by ReCalculate.
        /// </summary>
        private int startIndex = 0;

        /// <summary>
        /// Rebuilds ButtonList on every measure pass. With startIndex 10, MaximumButtonShow 10 and
        /// PageCount 25, it adds pages "11" to "20", then "&lt;&lt;" because startIndex is not 0,
        /// then "&gt;&gt;" because the loop stopped at 20 before reaching 25.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            buttonList.Clear();

            int maximumShow = MaximumButtonShow;
            int i = startIndex;
            for (; i < PageCount; i++)
            {
                if (maximumShow != 0 && (i - startIndex) >= maximumShow)
                {
                    break;
                }

                PageItemT item = new PageItemT { Title = (i + 1).ToString(), Number = i };
                if (item.Number == CurrentPageIndex)
                {
                    item.IsSelected = true;
                }

                buttonList.Add(item);
            }

            if (startIndex != 0)
            {
                PageItemHelperT item = new PageItemHelperT { Title = "<<", Number = 0 };

                buttonList.Insert(0, item);
            }

            // After the loop, i is the first page not shown. It equals PageCount only when the
            // window reached the last page.
            if (i != PageCount)
            {
                PageItemHelperT item = new PageItemHelperT { Title = ">>", Number = 1 };

                buttonList.Add(item);
            }

            return base.MeasureOverride(constraint);
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
