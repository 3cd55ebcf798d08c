/*
 * Split popup button that shows, on its face, the icon of the error-report entry picked from its
 * drop-down. The Image to update arrives as the parameter of ChangeIconPathCommand and has to be
 * stored before a selection is made, since OnSelectionChanged writes straight into it. Item
 * containers are created or adopted as JALDETROBrowserButtonCameraSplitItem and registered with
 * this control. ModePropertyChanged picks the style for each mode.
 */
using Dx.Controls;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.WPFConverter;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETROBrowserButtonCameraSplit : JALDETROPoupButtonBase
    {
        #region Fields

        public static readonly RoutedCommand ChangeIconPathCommand = new RoutedCommand("ChangeIconPathCommand", typeof(JALDETROBrowserButtonCameraSplit));

        private Image displayIconImage;

        #endregion

        #region Constructors

        public JALDETROBrowserButtonCameraSplit()
        {
            this.CommandBindings.Add(new CommandBinding(ChangeIconPathCommand, ChangeIconPathCommandExecuted));
        }

        #endregion

        #region Methods
        private void ChangeIconPathCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Any parameter that is not an Image stores null.
            this.displayIconImage = e.Parameter as Image;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);

            // A cleared selection, or an item of another type, leaves the icon unchanged; the
            // selection itself is never cleared here.
            var report = this.SelectedItem as ErrorReportProgramT;
            if (report == null)
            {
                return;
            }

            // new Uri requires an absolute path here, such as a full file path.
            displayIconImage.Source = new BitmapImage(new Uri(report.ErorrIconPath));
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            var item = new JALDETROBrowserButtonCameraSplitItem();
            item.SetContainer(this);
            this.RegisterItemContainer(item);
            return item;
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            if (item is JALDETROBrowserButtonCameraSplitItem)
            {
                var extItem = item as JALDETROBrowserButtonCameraSplitItem;
                extItem.SetContainer(this);
                this.RegisterItemContainer(extItem);

                return true;
            }

            return false;
        }

        protected override void ModePropertyChanged()
        {
            // Browser mode keeps an explicitly set Style; other modes always switch to the Sp
            // resource.
            if (Mode == ControlModes.Browser)
            {
                if (this.Style == null)
                {
                    Style = this.FindResource(typeof(JALDETROBrowserButtonCameraSplit)) as Style;
                }
            }
            else
            {
                Style = this.FindResource("JALDETROBrowserButtonCameraSplitSp") as Style;
            }
        }
        #endregion
    }
}
