using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Dx.Controls
{
    /// <summary>
    /// A button with a drop-down list of items (the base of the JALDETRO split buttons). Picking an
    /// item selects it and closes the drop-down. The look (main part, "ToggleButton" arrow, popup)
    /// comes from the style chosen for the Mode.
    /// </summary>
    public class PopupButton : Selector
    {
        public enum PopupButtonMode
        {
            Action,
            Browser
        }

        public static readonly DependencyProperty ModeProperty = DependencyProperty.Register("Mode", typeof(PopupButtonMode), typeof(PopupButton),
            new PropertyMetadata(PopupButtonMode.Action, (d, e) => ((PopupButton)d).ModePropertyChanged()));

        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(PopupButton),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        private readonly HashSet<PopupButtonItem> registeredContainers = new HashSet<PopupButtonItem>();

        public PopupButtonMode Mode
        {
            get { return (PopupButtonMode)GetValue(ModeProperty); }
            set { SetValue(ModeProperty, value); }
        }

        public bool IsDropDownOpen
        {
            get { return (bool)GetValue(IsDropDownOpenProperty); }
            set { SetValue(IsDropDownOpenProperty, value); }
        }

        /// <summary>
        /// Called whenever Mode changes; subclasses pick their style here.
        /// </summary>
        protected virtual void ModePropertyChanged()
        {
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            PopupButtonItem item = new PopupButtonItem();
            item.SetContainer(this);
            RegisterItemContainer(item);
            return item;
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is PopupButtonItem;
        }

        /// <summary>
        /// Ties a container to this button: once it is selected the drop-down closes.
        /// </summary>
        protected void RegisterItemContainer(PopupButtonItem item)
        {
            if (registeredContainers.Add(item))
            {
                item.Selected += (s, e) => IsDropDownOpen = false;
            }
        }
    }
}
