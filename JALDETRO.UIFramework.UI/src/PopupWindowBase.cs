/*
 * Builds a popup window's layout entirely in code. On Initialized, OnLoaded is queued on the
 * dispatcher at ApplicationIdle priority. It then replaces the window content with a three-row
 * grid: a title row with an icon slot, caption and minimize, maximize and close buttons; a
 * scrolling body named loadArea that shows PopupContent; and an OK/Cancel row. Styles are looked
 * up by resource key, and PopupContent is read only once, while the layout is built.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Resources;
using JALDETRO.UIFramework.Multilingual.Properties;
using System.Windows.Documents;
using System.Threading;

namespace JALDETRO.UIFramework.UI
{
    public class PopupWindowBase : Window
    {
        /// <summary>
        /// Read only by OnLoaded; a value assigned after the layout is built is not shown.
        /// </summary>
        private object popupContent;

        public PopupWindowBase()
        {
            // Hooked in the constructor so the layout is scheduled as soon as the window finishes
            // initializing.
            this.Initialized+=new System.EventHandler(PopupWindowBase_Initialized);
        }

        private void PopupWindowBase_Initialized(object sender, System.EventArgs e)
        {
            // ApplicationIdle is one of the lowest dispatcher priorities, so the layout is built
            // only after higher-priority queued work has run.
            this.Dispatcher.BeginInvoke(new ThreadStart(() => { this.OnLoaded();  }),System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }

        public object PopupContent
        {
            get
            {
                return popupContent;
            }
            set
            {
                popupContent = value;
            }
        }

        private void OnLoaded()
        {
            // Becomes the window's Content, replacing anything that was set before.
            Grid LayoutRoot = new Grid();
            LayoutRoot.Name = "LayoutRoot";
            this.Content = LayoutRoot;
            // Title row: Auto height but at least 30.
            RowDefinition RowDefinition1 = new RowDefinition();
            RowDefinition1.Height = (GridLength)new GridLengthConverter().ConvertFromString("Auto");
            RowDefinition1.MinHeight = (double)new LengthConverter().ConvertFromString("30");
            LayoutRoot.RowDefinitions.Add(RowDefinition1);
            RowDefinition RowDefinition2 = new RowDefinition();
            // This is the only star row, so it takes all height left by the two Auto rows; the
            // 0.851 factor has no effect on its own.
            RowDefinition2.Height = (GridLength)new GridLengthConverter().ConvertFromString("0.851*");
            LayoutRoot.RowDefinitions.Add(RowDefinition2);
            RowDefinition RowDefinition3 = new RowDefinition();
            RowDefinition3.Height = (GridLength)new GridLengthConverter().ConvertFromString("Auto");
            LayoutRoot.RowDefinitions.Add(RowDefinition3);
            // The two outer borders span all three rows as background layers. They are added
            // first, so later children draw on top of them.
            Border BrowserPopUpAreaOut = new Border();
            BrowserPopUpAreaOut.Name = "BrowserPopUpAreaOut";
            Grid.SetRowSpan(BrowserPopUpAreaOut,3);
            // FindResource throws if the key cannot be resolved, so these style keys must be
            // available to the window.
            BrowserPopUpAreaOut.Style = (Style)this.FindResource("BrowserPopUpAreaOut");
            LayoutRoot.Children.Add(BrowserPopUpAreaOut);
            Border BrowserPopUpAreaOut2 = new Border();
            BrowserPopUpAreaOut2.Name = "BrowserPopUpAreaOut2";
            Grid.SetRowSpan(BrowserPopUpAreaOut2, 3);
            BrowserPopUpAreaOut2.Style = (Style)this.FindResource("BrowserPopUpAreaOut2");
            LayoutRoot.Children.Add(BrowserPopUpAreaOut2);
            // Title bar placed in row 0 by default: column 0 fills the width for icon and caption,
            // while the Auto column 1 holds the window buttons.
            Grid Grid1 = new Grid();
            Grid1.Margin = (Thickness)new ThicknessConverter().ConvertFromString("13,8,13,2");
            LayoutRoot.Children.Add(Grid1);
            ColumnDefinition ColumnDefinition1 = new ColumnDefinition();
            Grid1.ColumnDefinitions.Add(ColumnDefinition1);
            ColumnDefinition ColumnDefinition2 = new ColumnDefinition();
            ColumnDefinition2.Width = (GridLength)new GridLengthConverter().ConvertFromString("Auto");
            Grid1.ColumnDefinitions.Add(ColumnDefinition2);
            StackPanel StackPanel1 = new StackPanel();
            StackPanel1.Orientation = System.Windows.Controls.Orientation.Horizontal;
            StackPanel1.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            StackPanel1.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            Grid1.Children.Add(StackPanel1);
            // Fixed 18×18 icon slot stretched to fill its box.
            Image Image1 = new Image();
            Image1.Width =(double)new LengthConverter().ConvertFromString("18");
            Image1.Height = (double)new LengthConverter().ConvertFromString("18");
            Image1.Stretch = Stretch.Fill;
            StackPanel1.Children.Add(Image1);
            TextBlock TextBlock1 = new TextBlock();
            // Bold white caption from the multilingual resources, kept to a single line.
            TextBlock1.FontWeight = (FontWeight)new FontWeightConverter().ConvertFromString("Bold");
            TextBlock1.Foreground = (System.Windows.Media.Brush)new BrushConverter().ConvertFromString("White");
            TextBlock1.Text = JALDETRO.UIFramework.Multilingual.Properties.Resources.UI_View_Text;
            TextBlock1.TextWrapping = TextWrapping.NoWrap;
            TextBlock1.Margin = (Thickness)new ThicknessConverter().ConvertFromString("3,0,0,0");
            StackPanel1.Children.Add(TextBlock1);
            StackPanel StackPanel2 = new StackPanel();
            StackPanel2.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            Grid.SetColumn(StackPanel2,1);
            StackPanel2.Orientation = System.Windows.Controls.Orientation.Horizontal;
            StackPanel2.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            Grid1.Children.Add(StackPanel2);
            // Minimize, maximize and close buttons get their look from the named styles; maximize
            // is a ToggleButton.
            Button Button1 = new Button();
            Button1.Style = (Style)this.FindResource("BrowserButtonWinMin");
            StackPanel2.Children.Add(Button1);
            System.Windows.Controls.Primitives.ToggleButton ToggleButton1 = new System.Windows.Controls.Primitives.ToggleButton();
            ToggleButton1.Style = (Style)this.FindResource("BrowserButtonWinMax");
            StackPanel2.Children.Add(ToggleButton1);
            // The Button1 variable is reused; this is a separate close button element.
            Button1 = new Button();
            Button1.Style = (Style)this.FindResource("BrowserButtonWinClose");
            StackPanel2.Children.Add(Button1);
            Border BrowserPopUpAreaIn = new Border();
            BrowserPopUpAreaIn.Name = "BrowserPopUpAreaIn";
            Grid.SetRow(BrowserPopUpAreaIn,1);
            LayoutRoot.Children.Add(BrowserPopUpAreaIn);
            // The body row's scroll viewer, named loadArea, with a 10-unit margin inside the inner
            // border.
            ScrollViewer ScrollViewer1 = new ScrollViewer();
            ScrollViewer1.Name = "loadArea";
            ScrollViewer1.Margin = (Thickness)new ThicknessConverter().ConvertFromString("10");
            ScrollViewer1.Style = (Style)this.FindResource("BrowserScrollViewerPopUp");
            BrowserPopUpAreaIn.Child = ScrollViewer1;
            // PopupContent is captured here, at build time.
            ScrollViewer1.Content=popupContent;
            // Button row in row 2, right-aligned. OK and Cancel are each 60×26 with a 10-unit left
            // gap, share one style, and take their captions from the multilingual resources.
            StackPanel StackPanel3 = new StackPanel();
            StackPanel3.HorizontalAlignment=System.Windows.HorizontalAlignment.Right;
            StackPanel3.Margin = (Thickness)new ThicknessConverter().ConvertFromString("0,10,15,10");
            StackPanel3.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            Grid.SetRow(StackPanel3,2);
            StackPanel3.Orientation = System.Windows.Controls.Orientation.Horizontal;
            LayoutRoot.Children.Add(StackPanel3);
            Button Button2 = new Button();
            Button2.Margin = (Thickness)new ThicknessConverter().ConvertFromString("10,0,0,0");
            Button2.Width=(double)new LengthConverter().ConvertFromString("60");
            Button2.Height = (double)new LengthConverter().ConvertFromString("26");
            Button2.Content = JALDETRO.UIFramework.Multilingual.Properties.Resources.UI_Common_OK;
            Button2.Style = (Style)this.FindResource("BrowserPopUpButtonConfirm");
            StackPanel3.Children.Add(Button2);
            Button Button3 = new Button();
            Button3.Margin = (Thickness)new ThicknessConverter().ConvertFromString("10,0,0,0");
            Button3.Width = (double)new LengthConverter().ConvertFromString("60");
            Button3.Height = (double)new LengthConverter().ConvertFromString("26");
            Button3.Content = JALDETRO.UIFramework.Multilingual.Properties.Resources.UI_Common_Cancel;
            Button3.Style = (Style)this.FindResource("BrowserPopUpButtonConfirm");
            StackPanel3.Children.Add(Button3);
        }
    }
}
