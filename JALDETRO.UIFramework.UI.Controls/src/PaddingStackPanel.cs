/*
 * Extends StackPanel with a CellPadding property. It calls ApplyMargin with true whenever the
 * padding changes, and with the added child whenever the visual children change.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;

namespace JALDETRO.UIFramework.UI.Controls {
    public class PaddingStackPanel : StackPanel, IPaddingPanelLayout {

        /// <summary>
        /// Defaults to zero padding; AffectsArrange schedules a new arrange pass whenever the value
        /// changes.
        /// </summary>
        public static readonly DependencyProperty CellPaddingProperty = DependencyProperty.Register(
            "CellPadding", typeof(Thickness), typeof(PaddingStackPanel),
            new FrameworkPropertyMetadata(
                new Thickness(0, 0, 0, 0),
                FrameworkPropertyMetadataOptions.AffectsArrange, OnCellPaddingChanged));

        public Thickness CellPadding {
            get { return (Thickness)GetValue(CellPaddingProperty); }
            set { SetValue(CellPaddingProperty, value); }
        }

        private static void OnCellPaddingChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs) {
            (dependencyObject as PaddingStackPanel).ApplyMargin(true);
        }

        /// <summary>
        /// Plain CLR auto-properties, not dependency properties, so they cannot be targets of
        /// bindings or style setters.
        /// </summary>
        public VerticalAlignment VerticalContentAlignment {
            get;
            set;
        }

        public HorizontalAlignment HorizontalContentAlignment {
            get;
            set;
        }


        protected override void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved) {
            // When a child is only removed, visualAdded is null, and a child that is not a
            // FrameworkElement also gives null; ApplyMargin receives that null as it is.
            this.ApplyMargin(visualAdded as FrameworkElement);
            base.OnVisualChildrenChanged(visualAdded, visualRemoved);
        }
    }
}
