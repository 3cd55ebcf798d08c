/*
 * Builds the same arrangement as JALDETROCommonSearchGroupPanel: a JALDETROBorder wrapping a
 * PaddingStackPanel that receives XAML children through Children. Orientation and CellPadding are
 * bound down to the inner panel, and the border style is looked up once on the first Loaded event.
 * The difference is that Orientation starts out Horizontal, set as a local value in the
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace JALDETRO.UIFramework.UI.Controls
{

   [ContentProperty("Children")]
    public class JALDETROSearchGroupPanel : UserControl
    {
       

        static JALDETROSearchGroupPanel()
        {            
            // AddOwner hands back the existing property objects, so the accessors below keep using
            // the original static fields.
            StackPanel.OrientationProperty.AddOwner(typeof(JALDETROSearchGroupPanel));
            PaddingStackPanel.CellPaddingProperty.AddOwner(typeof(JALDETROSearchGroupPanel));
            JALDETROBorder.InnerBorderBrushProperty.AddOwner(typeof(JALDETROSearchGroupPanel));
            JALDETROBorder.InnerBorderThicknessProperty.AddOwner(typeof(JALDETROSearchGroupPanel));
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
        /// Live collection of the inner panel; anything added here is laid out by mainStackPanel.
        /// </summary>
        public UIElementCollection Children
        {
            get { return mainStackPanel.Children; }
        }

        private PaddingStackPanel mainStackPanel = new PaddingStackPanel();
        private JALDETROBorder border = new JALDETROBorder();

        public JALDETROSearchGroupPanel()
        {
            border.Content = mainStackPanel;
            Content = border;

            // The constructor runs before any XAML values are applied, so the inner panel is bound
            // to this control's values.
            Orientation = Orientation.Horizontal;
            mainStackPanel.SetBinding(PaddingStackPanel.CellPaddingProperty, new Binding("CellPadding") { Source = this });
            mainStackPanel.SetBinding(StackPanel.OrientationProperty, new Binding("Orientation") { Source = this });
            Loaded += new RoutedEventHandler(JALDETROSearchGroupPanel_Loaded);
        }

        protected virtual Style LoadBorderStyle()
        {
            // Looks up the border style by key from this control upward; an override can supply
            // another style, and a null result leaves the border's default.
            return TryFindResource("JALDETROSearchGroupPanelBorder") as Style;
        }

        void JALDETROSearchGroupPanel_Loaded(object sender, RoutedEventArgs e)
        {
             // Resolved at load time, when the resources of the enclosing tree are reachable from
             // this control.
             border.Style =
               LoadBorderStyle();

            // Unhooked so that later Loaded events, raised whenever the control rejoins a loaded
            // tree, do not reset the border style.
            Loaded -= new RoutedEventHandler(JALDETROSearchGroupPanel_Loaded);
        }

        /// <summary>
        /// Within this class Content refers to this forwarder around UserControl.Content.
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
