namespace JALDETRO.UIFramework.UI
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using Microsoft.Win32;
    using Size = System.Drawing.Size;
    using WPFWindow = System.Windows.Window;

    /// <summary>
    /// Interaction logic for Capture.xaml
    /// </summary>
    public partial class Capture : WPFWindow 
    {
        /// <summary>
        /// A constructor
        /// </summary>
        public Capture()
        {
            // This creates btnSave and btnStop from Capture.xaml, and ScreenCaptureCtrl uses these
            // fields.
            this.InitializeComponent();
        }
    }
}
