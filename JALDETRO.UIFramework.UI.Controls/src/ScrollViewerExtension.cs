/*
 * Adds drag scrolling to any ScrollViewer through the UseDragScroll attached property, and offers
 * two helpers that animate the horizontal offset toward a neighbouring ListBoxItem. Setting the
 * property to true creates a ScrollViewerDragger once, stores it in a private attached property on
 * the same viewer and registers it. Setting it back to false unregisters that instance but keeps
 * it for reuse. The item helpers measure each ListBoxItem against the viewer's edges and animate
 * over 0.1 seconds through DoubleAnimationHelper.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class ScrollViewerExtension
    {
        public static readonly RoutedCommand ItemLeftCommand = new RoutedCommand();
        public static readonly RoutedCommand ItemRightCommand = new RoutedCommand();

        /// <summary>
        /// Defaults to false. Changes go through UseDragScrollPropertyChanged, which turns dragging
        /// on and off.
        /// </summary>
        public static readonly DependencyProperty UseDragScrollProperty =
            DependencyProperty.RegisterAttached("UseDragScroll", typeof(bool), typeof(ScrollViewerExtension),
                new PropertyMetadata(false, UseDragScrollPropertyChanged));



        public static void SetUseDragScroll(DependencyObject obj, bool value)
        {
            obj.SetValue(UseDragScrollProperty, value);
        }

        public static bool GetUseDragScroll(DependencyObject obj)
        {
            return (bool)obj.GetValue(UseDragScrollProperty);
        }


        /// <summary>
        /// Holds one dragger per viewer, so switching the property off and on reuses it instead of
        /// creating new handlers.
        /// </summary>
        private static readonly DependencyProperty ScrollViewerDraggerProperty =
            DependencyProperty.RegisterAttached("ScrollViewerDragger", typeof(ScrollViewerDragger), typeof(ScrollViewerExtension),
                new PropertyMetadata(null));

        private static void SetScrollViewerDragger(DependencyObject obj, ScrollViewerDragger value)
        {
            obj.SetValue(ScrollViewerDraggerProperty, value);
        }

        private static ScrollViewerDragger GetScrollViewerDragger(DependencyObject obj)
        {
            return (ScrollViewerDragger)obj.GetValue(ScrollViewerDraggerProperty);
        }

        private static void UseDragScrollPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var scrollViewer = sender as ScrollViewer;
            // Setting the property on anything other than a ScrollViewer has no effect.
            if (scrollViewer == null) return;

            var useDragScroll = GetUseDragScroll(scrollViewer);

            if (useDragScroll)
            {
                var dragger = GetScrollViewerDragger(scrollViewer);
                if (dragger == null)
                {
                    dragger = new ScrollViewerDragger(scrollViewer);
                    SetScrollViewerDragger(scrollViewer, dragger);
                }
                // The IsRegistered check guards Register against attaching its handlers a second
                // time.
                if (!dragger.IsRegistered)
                {
                    dragger.Register();
                }
            }
            else
            {
                var dragger = GetScrollViewerDragger(scrollViewer);
                // Dragging was never enabled, so there is nothing to detach.
                if (dragger == null) return;
                dragger.UnRegister();
            }
        }

        public static void ItemLeftCommandExecuted(ScrollViewer scrollViewer)
        {
            var points = new List<Point>();
            WpfTreeHelper.SelectObjects<ListBoxItem>(scrollViewer).ForEach(s =>
            {
                points.Add(scrollViewer.TranslatePoint(new Point(0, 0), s));
            });

            // Translating the viewer origin into each item gives how far that item's left edge
            // lies before the viewer's left edge, so only such items have positive X. With none,
            // the default point has X 0 and the view animates back to offset 0.
            var storagePoint = points.LastOrDefault(s => s.X > 0);
            if (storagePoint.X == 0)
            {
                var handler = new DoubleAnimationHelper(scrollViewer.ScrollToHorizontalOffset,
                                                        new System.Windows.Media.Animation.DoubleAnimation());
                handler.StartAnimation(scrollViewer.HorizontalOffset, 00, new Duration(System.TimeSpan.FromSeconds(0.1)));
            }
            else
            {
                var handler = new DoubleAnimationHelper(scrollViewer.ScrollToHorizontalOffset,
                                                        new System.Windows.Media.Animation.DoubleAnimation());
                // Brings the chosen item's left edge 15 pixels inside the view. With offset 500
                // and an item starting 120 pixels before the edge, the target is 500 - 120 - 15 =
                // 365.
                handler.StartAnimation(scrollViewer.HorizontalOffset, scrollViewer.HorizontalOffset - storagePoint.X - 15, new Duration(System.TimeSpan.FromSeconds(0.1)));
            }
        }

        public static void ItemRightCommandExecuted(ScrollViewer scrollViewer)
        {
            var points = new List<Point>();
            WpfTreeHelper.SelectObjects<ListBoxItem>(scrollViewer).ForEach(s =>
            {
                points.Add(s.TranslatePoint(new Point(scrollViewer.ActualWidth * -1, 0), scrollViewer));
            });

            // Shifting each item's origin by the viewer width makes X positive only for items
            // whose left edge lies past the viewer's right edge; the first one returned is taken.
            // With width 400 and an item at 460, X is 60, so offset 500 animates to 500 + 60 + 15
            // = 575. With no such item, X is 0 and the offset grows by 15.
            var storagePoint = points.FirstOrDefault(s => s.X > 0);


            var handler = new DoubleAnimationHelper(scrollViewer.ScrollToHorizontalOffset,
                                                    new System.Windows.Media.Animation.DoubleAnimation());
            handler.StartAnimation(scrollViewer.HorizontalOffset, scrollViewer.HorizontalOffset + storagePoint.X + 15, new Duration(System.TimeSpan.FromSeconds(0.1)));
        }
    }
}
