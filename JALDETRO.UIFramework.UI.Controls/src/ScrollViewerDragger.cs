/*
 * Turns a ScrollViewer into a drag-to-scroll surface. A left press outside any button records the
 * point and captures the mouse, each move scrolls by the pointer's travel, and release ends the
 * drag. A release that travelled no more than two pixels is treated as a click, because the press
 * itself was marked handled; it then selects the ListBoxItem or TreeViewItem under the pointer.
 * Register must run first and UnRegister detaches everything again. The handlers share
 * mouseButtonDown and the two stored points.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class ScrollViewerDragger
    {
        private ScrollViewer scrollViewer;
        /// <summary>
        /// True only from an accepted press until the release, mouse leave or UnRegister clears it.
        /// The move and up handlers do nothing while it is false.
        /// </summary>
        private bool mouseButtonDown;
        /// <summary>
        /// Pointer position from the previous move, in ScrollViewer coordinates, so each move
        /// scrolls only by the distance since the last one.
        /// </summary>
        private Point lastMousePoint;

        
        private DateTime mouseButtonDownTime;
        /// <summary>
        /// Press position, left unchanged during the drag so the release can tell a click from a
        /// drag.
        /// </summary>
        private Point initialMousePoint;

        public bool IsHorizontal
        {
            get;
            set;
        }

        public ScrollViewerDragger(ScrollViewer scrollViewer)
        {
            this.scrollViewer = scrollViewer;
            IsHorizontal = true;
        }

        public bool IsRegistered { get; private set; }

        /// <summary>
        /// Attaches the four handlers and shows the hand cursor. Calling it twice would attach each
        /// handler twice, so callers check IsRegistered first.
        /// </summary>
        internal void Register()
        {
            scrollViewer.PreviewMouseLeftButtonDown += ScrollViewer_PreviewMouseLeftButtonDown;
            scrollViewer.PreviewMouseMove += ScrollViewer_PreviewMouseMove;
            scrollViewer.PreviewMouseLeftButtonUp += ScrollViewer_PreviewMouseLeftButtonUp;
            scrollViewer.MouseLeave += ScrollViewer_MouseLeave;
            scrollViewer.Cursor = Cursors.Hand;
            IsRegistered = true;
        }

        /// <summary>
        /// Also drops any drag in progress, so a later Register starts from a released state, and
        /// restores the default cursor.
        /// </summary>
        internal void UnRegister()
        {
            scrollViewer.PreviewMouseLeftButtonDown -= ScrollViewer_PreviewMouseLeftButtonDown;
            scrollViewer.PreviewMouseMove -= ScrollViewer_PreviewMouseMove;
            scrollViewer.PreviewMouseLeftButtonUp -= ScrollViewer_PreviewMouseLeftButtonUp;
            scrollViewer.MouseLeave -= ScrollViewer_MouseLeave;
            mouseButtonDown = false;
            scrollViewer.Cursor = null;
            IsRegistered = false;
        }

        /// <summary>
        /// Stops move handling once the pointer leaves the viewer.
        /// </summary>
        private void ScrollViewer_MouseLeave(object sender, MouseEventArgs e)
        {
            mouseButtonDown = false;
        }

        private void ScrollViewer_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!mouseButtonDown) return;
            mouseButtonDown = false;
            e.Handled = true;

            // Releases the capture taken on press.
            Debug.WriteLine("Capture Action : " + Mouse.Capture(null));
            scrollViewer.Cursor = Cursors.Hand;
            // Squared distance between the press and the last move point, compared with 4 so no
            // square root is needed. A travel of (1, 1) gives 2 and counts as a click; (3, 0)
            // gives 9 and ends as a plain drag.
            var deltaPos = Math.Pow((initialMousePoint.X - lastMousePoint.X), 2) + Math.Pow((initialMousePoint.Y - lastMousePoint.Y), 2);
            if (deltaPos > 4) return;

            // The press was marked handled, so item selection happens here instead. A ListBoxItem
            // wins over a TreeViewItem.
            var clickedElement = e.MouseDevice.DirectlyOver as DependencyObject;
            if (clickedElement != null)
            {
                var lbItem = WpfTreeHelper.FindParentInVisualTreeNode<ListBoxItem>(clickedElement, 10);
                if (lbItem != null)
                {
                    lbItem.IsSelected = true;
                    Keyboard.Focus(lbItem);
                    return;
                }

                var tvItem = WpfTreeHelper.FindParentInVisualTreeNode<TreeViewItem>(clickedElement, 10);
                if (tvItem != null)
                {
                    tvItem.IsSelected = true;
                    // A click on a tree item also toggles its expansion.
                    tvItem.IsExpanded = !tvItem.IsExpanded;
                    Keyboard.Focus(tvItem);
                }
            }
        }

        private void ScrollViewer_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Debug.WriteLine("ScrollViewer_PreviewMouseLeftButtonDown :: Start");
            // Presses inside a ButtonBase are left unhandled so buttons keep their own click
            // behaviour.
            var buttonBase = WpfTreeHelper.FindParentInVisualTreeNode<ButtonBase>(e.OriginalSource as DependencyObject, 10);
            if (buttonBase != null)
                return;
            mouseButtonDown = true;
            lastMousePoint = e.GetPosition(sender as ScrollViewer);

            mouseButtonDownTime = DateTime.Now;
            initialMousePoint = lastMousePoint;

            // Capturing the viewer routes later move and up events to it while the button is held.
            Mouse.Capture(sender as IInputElement);
            // Marking the press handled keeps the items inside from reacting to it, such as
            // selecting on press.
            e.Handled = true;
            Debug.WriteLine("ScrollViewer_PreviewMouseLeftButtonDown :: end");
        }

        private void ScrollViewer_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (!mouseButtonDown) return;
            var nextMousePoint = e.GetPosition(sender as ScrollViewer);
            var delta = new Point(nextMousePoint.X - lastMousePoint.X, nextMousePoint.Y - lastMousePoint.Y);

            // Swaps to the closed-hand cursor, read from an embedded resource on every move.
            var closedHandStream = this.GetType().Assembly.GetManifestResourceStream("JALDETRO.UIFramework.UI.Controls.closedHand.cur");
            scrollViewer.Cursor = new Cursor(closedHandStream);

            // Horizontal scrolling takes precedence whenever its scroll bar is shown. With neither
            // bar visible, nothing scrolls.
            if (scrollViewer.ComputedHorizontalScrollBarVisibility == Visibility.Visible)
            {
                // The offset moves against the pointer so the content follows it: dragging 30
                // pixels right lowers the offset by 30.
                scrollViewer.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset + delta.X * -1);
            }
            else if (scrollViewer.ComputedVerticalScrollBarVisibility == Visibility.Visible)
            {
                scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset + delta.Y * -1);
            }
            lastMousePoint = nextMousePoint;
        }
    }
}
