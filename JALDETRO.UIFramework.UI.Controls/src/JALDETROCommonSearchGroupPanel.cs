/*
 * Groups child elements inside a bordered, padded stack: a JALDETROBorder holds a
 * PaddingStackPanel, and the ContentProperty attribute sends XAML children into that panel's
 * Children. Orientation, CellPadding and the two inner-border properties are taken over from their
 * owning types through AddOwner and stored on this control. The constructor binds Orientation and
 * CellPadding down to the inner panel. The border's style is looked up on the first Loaded event
 * and set once.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace JALDETRO.UIFramework.UI.Controls
{

    [ContentProperty("Children")]
    public class JALDETROCommonSearchGroupPanel : UserControl
    {

        static JALDETROCommonSearchGroupPanel()
        {
            // AddOwner makes these existing properties usable on this type and returns the same
            // property objects, so the accessors below keep using the original static fields.
            StackPanel.OrientationProperty.AddOwner(typeof(JALDETROCommonSearchGroupPanel));
            PaddingStackPanel.CellPaddingProperty.AddOwner(typeof(JALDETROCommonSearchGroupPanel));
            JALDETROBorder.InnerBorderBrushProperty.AddOwner(typeof(JALDETROCommonSearchGroupPanel));
            JALDETROBorder.InnerBorderThicknessProperty.AddOwner(typeof(JALDETROCommonSearchGroupPanel));
        }

        public Brush InnerBorderBrush
        {
            get
            {
                return (Brush)GetValue(JALDETROBorder.InnerBorderBrushProperty);
            }
            set
            {
                SetValue(JALDETROBorder.InnerBorderBrushProperty, value);
            }
        }

        public Thickness InnerBorderThickness
        {
            get
            {
                return (Thickness)GetValue(JALDETROBorder.InnerBorderThicknessProperty);
            }
            set
            {
                SetValue(JALDETROBorder.InnerBorderThicknessProperty, value);
            }
        }

        public Thickness CellPadding
        {
            get { return (Thickness)GetValue(PaddingStackPanel.CellPaddingProperty); }
            set { SetValue(PaddingStackPanel.CellPaddingProperty, value); }
        }

        public Orientation Orientation
        {
            get { return (Orientation)GetValue(StackPanel.OrientationProperty); }
            set { SetValue(StackPanel.OrientationProperty, value); }
        }

        /// <summary>
        /// Returns the inner panel's live collection, so XAML children and additions made in code
        /// land in mainStackPanel.
        /// </summary>
        public UIElementCollection Children
        {
            get { return mainStackPanel.Children; }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so both elements exist by the time
        /// Children is first read.
        /// </summary>
        private PaddingStackPanel mainStackPanel = new PaddingStackPanel();
        private JALDETROBorder border = new JALDETROBorder();

        public JALDETROCommonSearchGroupPanel()
        {
            border.Content = mainStackPanel;
            Content = border;

            // The constructor runs before XAML values arrive, so the padding is bound and follows
            // later changes.
            mainStackPanel.SetBinding(PaddingStackPanel.CellPaddingProperty, new Binding("CellPadding") { Source = this });
            // For the same reason the orientation is bound as well.
            mainStackPanel.SetBinding(StackPanel.OrientationProperty, new Binding("Orientation") { Source = this });
            Loaded += new RoutedEventHandler(JALDETROCommonSearchGroupPanel_Loaded);
        }

        /// <summary>
        /// Uses the same resource key as JALDETROSearchGroupPanel, so both panels share one border
        /// style unless overridden. A null result leaves the default style.
        /// </summary>
        protected virtual Style LoadBorderStyle()
        {
            return TryFindResource("JALDETROSearchGroupPanelBorder") as Style;
        }

        void JALDETROCommonSearchGroupPanel_Loaded(object sender, RoutedEventArgs e)
        {
            // This is done at load time, when the lookup can reach the resources of the ancestors
            // this control sits in.
            border.Style =
              LoadBorderStyle() ;

            // Unhooking keeps later Loaded events, which WPF raises again whenever the control
            // rejoins a loaded tree, from replacing a style set afterwards.
            Loaded -= new RoutedEventHandler(JALDETROCommonSearchGroupPanel_Loaded);
        }

        /// <summary>
        /// Inside this class Content resolves to this wrapper, which forwards to
        /// UserControl.Content.
        /// </summary>
        private object Content
        {
            get
            {
                return base.Content;
            }

            set
            {
                base.Content = value;
            }
        }

    }
}
