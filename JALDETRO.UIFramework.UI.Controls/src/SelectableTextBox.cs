/*
 * Acts as a read-only TextBox used as a clickable item that carries an arbitrary ItemData object.
 * Releasing the left mouse button over it sets IsSelected to true and raises the bubbling
 * ItemClicked routed event. Its SelectedTextBoxRoutedEventArgs carry ItemData, so an ancestor can
 * handle clicks from many boxes in one place. ItemData, IsSelected and IsHighlighted bind two-way
 * by default, so a bound source learns of the selection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls {
    public class SelectableTextBox : TextBox {

        /// <summary>
        /// Handler type for ItemClicked, taking the item-specific event arguments.
        /// </summary>
        public delegate void ItemClickedRoutedEventHandler(object sender, SelectedTextBoxRoutedEventArgs e);

        #region Fields

        /// <summary>
        /// Null by default; two-way by default, so a plain binding also writes back.
        /// </summary>
        public static readonly DependencyProperty ItemDataProperty =
            DependencyProperty.Register("ItemData",
                typeof(Object),
                typeof(SelectableTextBox),
                new FrameworkPropertyMetadata(null,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                new PropertyChangedCallback(OnItemDataPropertyChanged)));


        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected",
                typeof(bool),
                typeof(SelectableTextBox),
                new FrameworkPropertyMetadata(false,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                new PropertyChangedCallback(OnIsSelectedPropertyChanged)));

        public static readonly DependencyProperty IsHighlightedProperty =
            DependencyProperty.Register("IsHighlighted",
                typeof(bool),
                typeof(SelectableTextBox),
                new FrameworkPropertyMetadata(false,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                new PropertyChangedCallback(OnIsHighlightedPropertyChanged)));

        /// <summary>
        /// Bubbles from the box up through its ancestors, any of which can listen with AddHandler
        /// on ItemClickedEvent.
        /// </summary>
        public static readonly RoutedEvent ItemClickedEvent =
            EventManager.RegisterRoutedEvent("ItemClicked",
                    RoutingStrategy.Bubble,
                    typeof(ItemClickedRoutedEventHandler),
                    typeof(SelectableTextBox));


        #endregion

        #region Constructors

        public SelectableTextBox()
            : base() {
            // Read-only keeps the text from being edited, while the box still takes focus and
            // mouse input.
            this.IsReadOnly = true;
        }

        #endregion

        #region Properties

        public Object ItemData {
            get { return (Object)GetValue(ItemDataProperty); }
            set { SetValue(ItemDataProperty, value); }
        }

        private static void OnItemDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
        }

        public bool IsSelected {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        private static void OnIsSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
        }

        public bool IsHighlighted {
            get { return (bool)GetValue(IsHighlightedProperty); }
            set { SetValue(IsHighlightedProperty, value); }
        }

        private static void OnIsHighlightedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
        }

        #endregion

        #region Event

        /// <summary>
        /// Routes through the element's routed-handler store rather than a delegate field, so
        /// handlers added by ancestors for ItemClickedEvent receive the same event.
        /// </summary>
        public event ItemClickedRoutedEventHandler ItemClicked {
            add { AddHandler(ItemClickedEvent, value); }
            remove { RemoveHandler(ItemClickedEvent, value); }
        }

        protected virtual void RaiseItemClickedEvent() {
            // ItemData is read at the moment of raising, and this box is the event's source.
            SelectedTextBoxRoutedEventArgs newEventArgs = new SelectedTextBoxRoutedEventArgs(this.ItemData, ItemClickedEvent, this);
            RaiseEvent(newEventArgs);
        }

        #endregion

        #region Other

        /// <summary>
        /// The preview event tunnels, so this runs before the TextBox's own handling of the
        /// bubbling mouse-up.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e) {
            base.OnMouseLeftButtonUp(e);
            // Only ever set to true here; clearing the selection is up to whatever binds
            // IsSelected. Each release raises ItemClicked again, even when the box is already
            // selected.
            this.IsSelected = true;

            RaiseItemClickedEvent();
        }

        #endregion
    }
}
