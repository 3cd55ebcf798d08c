namespace JALDETRO.UIFramework.UI
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Drawing;
    using System.Drawing.Imaging;
    using Size = System.Drawing.Size;
    using Microsoft.Win32;
    
    /// <summary>
    /// The destination area of a capture
    /// </summary>
    public class Destination
    {
        #region IBmpFile
        public int RectVerticalLength;
        public int RectHorizontalLength;

        public int RectLeft;
        public int RectTop;
        /// <summary>
        /// The size of the destination area
        /// </summary>
        public Size RectSize;

        #endregion
    }

    /// <summary>
	/// This is a window for demo screen capture
	/// </summary>
	public class ScreenCaptureCtrl : Capture
    {
        /// <summary>
        /// Initializes a new instance that is not capturing
        /// </summary>
        public ScreenCaptureCtrl()
            : this(false)
        {

        }

        bool IsCaptureClick = false;

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        /// <param name="IsCapture">Whether the capture was clicked</param>
        public ScreenCaptureCtrl(bool IsCapture)
        {
            InitializeComponent();

            // The user cannot resize, so the window keeps the size its content gives it.
            ResizeMode = System.Windows.ResizeMode.NoResize;

            // The flag is read only when the window loads, and it is set nowhere else.
            IsCaptureClick = IsCapture;

            this.Loaded += new RoutedEventHandler(ScreenCaptureCtrl_Loaded);

            this.Unloaded += new RoutedEventHandler(ScreenCaptureCtrl_Unloaded);
        }

        void ScreenCaptureCtrl_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        void ScreenCaptureCtrl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both buttons are enabled only when constructed with true. The parameterless
                // constructor passes false, leaving both disabled.
                if (IsCaptureClick)
                {
                    btnSave.IsEnabled = true;
                    btnStop.IsEnabled = true;
                }
                else
                {
                    btnStop.IsEnabled = false;
                    btnSave.IsEnabled = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
