using System.Windows.Controls;
using System.Windows.Input;

namespace Dx.Controls
{
    /// <summary>
    /// An item of a PopupButton drop-down. A click selects it in its owner, which raises Selected,
    /// also when it was the item picked last.
    /// </summary>
    public class PopupButtonItem : ListBoxItem
    {
        private PopupButton container;

        public void SetContainer(PopupButton owner)
        {
            container = owner;
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (container != null && IsEnabled)
            {
                // Unselect first, so that picking the item picked last selects it again.
                IsSelected = false;
                IsSelected = true;
                e.Handled = true;
            }
        }
    }
}
