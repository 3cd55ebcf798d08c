/*
 * Turns mouse-up clicks on list items into a bubbling ItemClicked routed event on the list.
 * GetContainerForItemOverride gives each generated CascadingMenuListViewItem a reference to its
 * list. On mouse-up the item writes its DataContext, cast as MenuT, into the list's
 * MenuItemClicked property. That property's change callback then raises ItemClicked. Separately,
 * when the list's MouseOverItemSelection is true, an item whose IsMouserOverSelected turns true
 * makes its MenuItemT DataContext the list's SelectedItem.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;



namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Creates its own item containers so that every generated item knows which list it belongs to.
    /// </summary>
    public class CascadingMenuListView : ListView
    {
        public CascadingMenuListView()
        {
        }

        #region ItemClickedEvent
        public event ItemClickedRoutedEventHandler ItemClicked
        {
            add { AddHandler(ItemClickedEvent, value); }
            remove { RemoveHandler(ItemClickedEvent, value); }
        }

        /// <summary>
        /// Bubbles up from the list, so ancestors can handle it too. The event args carry no item,
        /// so handlers read MenuItemClicked to learn what was clicked.
        /// </summary>
        public static readonly RoutedEvent ItemClickedEvent = EventManager.RegisterRoutedEvent("ItemClicked", RoutingStrategy.Bubble, typeof(ItemClickedRoutedEventHandler), typeof(CascadingMenuListView));

        public delegate void ItemClickedRoutedEventHandler(object sender, RoutedEventArgs e);

        protected virtual void RaiseItemClickedEvent()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(ItemClickedEvent);
            RaiseEvent(newEventArgs);
        }
        #endregion

        #region MenuItemClicked
        public MenuT MenuItemClicked
        {
            get { return (MenuT)GetValue(MenuItemClickedProperty); }
            set { SetValue(MenuItemClickedProperty, value); }
        }

        public static readonly DependencyProperty MenuItemClickedProperty =
            DependencyProperty.Register(
                "MenuItemClicked",
                typeof(MenuT),
                typeof(CascadingMenuListView),
                new FrameworkPropertyMetadata(MenuItemClickedChanged));

        /// <summary>
        /// Runs only when the stored value actually changes. A second click on the same MenuT
        /// raises no event, and consecutive clicks on items whose DataContext is not a MenuT all
        /// store null, so only the first of them raises one.
        /// </summary>
        private static void MenuItemClickedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var listView = d as CascadingMenuListView;
            if (listView != null)
            {
                listView.RaiseItemClickedEvent();
            }
        }
        #endregion

        /// <summary>
        /// When true, an item whose IsMouserOverSelected turns true becomes the SelectedItem. The
        /// change callback registered for it does nothing.
        /// </summary>
        public bool MouseOverItemSelection
        {
            get { return (bool)GetValue(MouseOverItemSelectionProperty); }
            set { SetValue(MouseOverItemSelectionProperty, value); }
        }

        public static readonly DependencyProperty MouseOverItemSelectionProperty =
            DependencyProperty.Register(
                "MouseOverItemSelection",
                typeof(bool),
                typeof(CascadingMenuListView),
                new FrameworkPropertyMetadata(MouseOverItemSelectionChanged));

        private static void MouseOverItemSelectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            // Passing this gives each container the list reference it needs on mouse-up and for
            // mouse-over selection.
            return new CascadingMenuListViewItem(this);
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // An item that is already a CascadingMenuListViewItem is used as its own container,
            // keeping whatever list reference it was built with.
            return item is CascadingMenuListViewItem;
        }
    }

    public class CascadingMenuListViewItem : ListViewItem
    {
        /// <summary>
        /// The owning list. It receives MenuItemClicked and SelectedItem from this item.
        /// </summary>
        private CascadingMenuListView listView;

        #region IsMouserOverSelected
        public bool IsMouserOverSelected
        {
            get { return (bool)GetValue(IsMouserOverSelectedProperty); }
            set { SetValue(IsMouserOverSelectedProperty, value); }
        }

        public static readonly DependencyProperty IsMouserOverSelectedProperty =
            DependencyProperty.Register(
                "IsMouserOverSelected",
                typeof(bool),
                typeof(CascadingMenuListViewItem),
                new FrameworkPropertyMetadata(IsMouserOverSelectedChanged));

        private static void IsMouserOverSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var listItem = d as CascadingMenuListViewItem;
            // Selection happens only when three things hold: the flag turns true, the owning list
            // has MouseOverItemSelection set, and the item's DataContext is a MenuItemT. Turning
            // the flag false leaves the selection as it is.
            if ((bool)e.NewValue &&
                listItem.listView.MouseOverItemSelection &&
                listItem.DataContext is MenuItemT)
            {
                listItem.listView.SelectedItem = listItem.DataContext;
            }
        }
        #endregion

        public CascadingMenuListViewItem(CascadingMenuListView listView)
        {
            this.listView = listView;
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);

            // Base handling runs first, then this item's data goes to the list. A DataContext that
            // is not a MenuT is stored as null.
            listView.MenuItemClicked = this.DataContext as MenuT;
        }
    }
}
