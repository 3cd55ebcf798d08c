/*
 * Gives this XAML-defined control an IsAnimating flag that drives two bubbling routed events: a
 * change to true raises Shown and a change to false raises Hidden. The flag binds two-way by
 * default. Its change callback goes through the protected virtual raise methods, so a derived
 * control can override them to add to or replace how the events are raised.
 */
using System.Windows;
using System.Windows.Controls;



namespace JALDETRO.UIFramework.UI.Controls
{
	public partial class TabLoading
	{
        /// <summary>
        /// Occurs when the <see cref="TabLoading"/> is shown.
        /// </summary>
        public static readonly RoutedEvent ShownEvent =
            EventManager.RegisterRoutedEvent("Shown", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(TabLoading));

        public event RoutedEventHandler Shown
        {
            add { this.AddHandler(TabLoading.ShownEvent, value); }
            remove { this.RemoveHandler(TabLoading.ShownEvent, value); }
        }

        /// <summary>
        /// Kept protected virtual so a derived control can change how Shown is raised; Hidden
        /// follows the same pattern.
        /// </summary>
        protected virtual void RaiseShownEvent()
        {
            RoutedEventArgs args = new RoutedEventArgs(TabLoading.ShownEvent);
            RaiseEvent(args);
        }

        /// <summary>
        /// Occurs when the <see cref="TabLoading"/> is hidden.
        /// </summary>
        public static readonly RoutedEvent HiddenEvent =
            EventManager.RegisterRoutedEvent("Hidden", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(TabLoading));

        public event RoutedEventHandler Hidden
        {
            add { this.AddHandler(TabLoading.HiddenEvent, value); }
            remove { this.RemoveHandler(TabLoading.HiddenEvent, value); }
        }

        protected virtual void RaiseHiddenEvent()
        {
            RoutedEventArgs args = new RoutedEventArgs(TabLoading.HiddenEvent);
            RaiseEvent(args);
        }


        public TabLoading()
		{
			// Loads the content defined in the paired XAML markup.
			this.InitializeComponent();

		}

        // Using a DependencyProperty as the backing store for IsAnimating.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsAnimatingProperty =
            DependencyProperty.Register("IsAnimating", typeof(bool), typeof(TabLoading),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsAnimatingChanged));


        public bool IsAnimating
        {
            get { return (bool)GetValue(IsAnimatingProperty); }
            set { SetValue(IsAnimatingProperty, value); }
        }


        private static void OnIsAnimatingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TabLoading tabLoading = d as TabLoading;

            // The callback runs only when the value actually changes, so the default false raises
            // nothing at creation, and setting false, true, true raises Shown once.
            if ((bool)e.NewValue)
                tabLoading.RaiseShownEvent();

            else
                tabLoading.RaiseHiddenEvent();
        }


       
    }
}
