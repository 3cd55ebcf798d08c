/*
 * Action-style split button that builds JALDETROButtonActionSplitItem containers for its popup
 * items, binds each one to this owner with SetContainer and RegisterItemContainer, and sizes
 * itself from three dependency properties. When the template is applied, the sizing work is queued
 * on the dispatcher at Render priority so it runs after the template's named parts exist. That
 * work sets the margin and padding, then the height of both the button and the grid inside the
 * arrow toggle button's template. When Mode becomes Action and no style is set, the control looks
 * up the style keyed by its own type.
 */
namespace JALDETRO.UIFramework.UI.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using Dx.Controls;
    using System.Windows.Media.Animation;

    /// <summary>
    /// This is a split button for actions. It fills its popup with JALDETROButtonActionSplitItem
    /// containers and applies its own height, margin and padding once the template is applied.
    /// </summary>
    public class JALDETROButtonActionSplit : JALDETROPoupButtonBase
    {
        /// <summary>
        /// Height given to both this button and the arrow template's inner grid; the default is
        /// 25.0.
        /// </summary>
        public static readonly DependencyProperty ActionSplitButtonHeightProperty = DependencyProperty.Register("ActionSplitButtonHeight", typeof(double), typeof(JALDETROButtonActionSplit), new PropertyMetadata(25.0));
        public double ActionSplitButtonHeight
        {
            get { return (double)GetValue(ActionSplitButtonHeightProperty); }
            set { SetValue(ActionSplitButtonHeightProperty, value); }
        }

        /// <summary>
        /// Margin assigned in SetButtonHeight; the default is 15 on the left side only.
        /// </summary>
        public static readonly DependencyProperty ActionSplitButtonMarginProperty = DependencyProperty.Register("ActionSplitButtonMargin", typeof(System.Windows.Thickness), typeof(JALDETROButtonActionSplit), new PropertyMetadata(new Thickness(15.0, 0.0, 0.0, 0.0)));
        public System.Windows.Thickness ActionSplitButtonMargin
        {
            get { return (System.Windows.Thickness)GetValue(ActionSplitButtonMarginProperty); }
            set { SetValue(ActionSplitButtonMarginProperty, value); }
        }

        /// <summary>
        /// Padding assigned in SetButtonHeight; the default is 15 on the left and 10 on the right.
        /// </summary>
        public static readonly DependencyProperty ActionSplitButtonPaddingProperty = DependencyProperty.Register("ActionSplitButtonPadding", typeof(System.Windows.Thickness), typeof(JALDETROButtonActionSplit), new PropertyMetadata(new Thickness(15.0, 0.0, 10.0, 0.0)));
        public System.Windows.Thickness ActionSplitButtonPadding
        {
            get { return (System.Windows.Thickness)GetValue(ActionSplitButtonPaddingProperty); }
            set { SetValue(ActionSplitButtonPaddingProperty, value); }
        }

        /// <summary>
        /// Each generated container is bound to this owner and registered before it is returned,
        /// the same way items supplied as their own containers are handled.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            JALDETROButtonActionSplitItem item = new JALDETROButtonActionSplitItem();
            item.SetContainer(this);
            RegisterItemContainer(item);

            return item;
        }

        public void SetButtonHeight(double height)
        {
            try
            {
                // The work is deferred at Render priority so the template parts can be found;
                // margin and padding are set even when the grid lookup below finds nothing.
                this.Dispatcher.BeginInvoke((Action)(() =>
                {
                    this.Margin = ActionSplitButtonMargin;
                    this.Padding = ActionSplitButtonPadding;

                    // Finds the part named "ToggleButton", then the part named "grid" inside that
                    // button's own template; the height is applied only when that grid is found.
                    ToggleButton arrowButton = this.Template.FindName("ToggleButton", this) as ToggleButton;
                    Grid g1 = arrowButton.Template.FindName("grid", arrowButton) as Grid;

                    if (g1 != null)
                    {
                        this.Height = height;
                        g1.Height = height;
                        // Forces a layout pass so the new height takes effect at once instead of
                        // waiting for the next pass.
                        this.UpdateLayout();
                    }                    

                }), System.Windows.Threading.DispatcherPriority.Render, new Object[] { });
            }
            catch(Exception) 
            {
                
            }
        }

        public override void OnApplyTemplate()
        {
            // This call only schedules the sizing work, so placing it before base.OnApplyTemplate
            // still lets the deferred code see the applied template.
            SetButtonHeight(this.ActionSplitButtonHeight);
            base.OnApplyTemplate();
        }


        /// <summary>
        /// Items that are already JALDETROButtonActionSplitItem are used as their own containers,
        /// and they get the same owner binding as generated ones.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            if (item is JALDETROButtonActionSplitItem)
            {
                JALDETROButtonActionSplitItem actionSplitItem = item as JALDETROButtonActionSplitItem;
                actionSplitItem.SetContainer(this);
                RegisterItemContainer(actionSplitItem);
                // Returning true tells the ItemsControl to use the item itself and not wrap it in
                // a generated container.
                return true;
            }
            return false;
        }

        protected override void ModePropertyChanged()
        {
            // A style is filled in only when none is set, so a style given explicitly by the
            // caller is kept.
            if (this.Mode == Dx.Controls.PopupButton.PopupButtonMode.Action && this.Style == null)
            {
                this.Style = this.FindResource(typeof(JALDETRO.UIFramework.UI.Controls.JALDETROButtonActionSplit)) as Style;
            }
        }
    }
}
