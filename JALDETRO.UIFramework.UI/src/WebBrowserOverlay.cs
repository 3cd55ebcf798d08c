using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Shows a WebBrowser over a view in a borderless window owned by the view's window. A
    /// WebBrowser is a native window and cannot be drawn inside the WPF visual tree of a tab
    /// (the "airspace" rule), so it floats over the view and follows its window.
    /// </summary>
    public class WebBrowserOverlay
    {
        private readonly FrameworkElement placementTarget;
        private readonly Point offset;
        private readonly Window owner;
        private readonly Window overlay;
        private readonly WebBrowser webBrowser;

        /// <param name="placementTarget">The view the browser covers.</param>
        /// <param name="offset">The view's top-left corner inside its window (ViewBaseInner.OffsetLocation).</param>
        public WebBrowserOverlay(FrameworkElement placementTarget, Point offset)
        {
            this.placementTarget = placementTarget;
            this.offset = offset;
            this.owner = Window.GetWindow(placementTarget);

            this.webBrowser = new WebBrowser();
            this.overlay = new Window
            {
                WindowStyle = WindowStyle.None,
                ResizeMode = ResizeMode.NoResize,
                ShowInTaskbar = false,
                ShowActivated = false,
                Owner = this.owner,
                Content = this.webBrowser
            };

            if (this.owner != null)
            {
                this.owner.LocationChanged += this.OnPlacementChanged;
                this.owner.SizeChanged += this.OnPlacementChanged;
                this.owner.StateChanged += this.OnPlacementChanged;
            }
            this.placementTarget.SizeChanged += this.OnPlacementChanged;
            this.placementTarget.IsVisibleChanged += this.OnVisibilityChanged;

            this.overlay.Show();
            this.Refresh(false);
        }

        /// <summary>
        /// The hosted browser.
        /// </summary>
        public WebBrowser WebBrowser
        {
            get { return this.webBrowser; }
        }

        /// <summary>
        /// Moves and sizes the browser window onto the view, and shows it only while the view is
        /// visible. With activate set, the browser window also takes the focus.
        /// </summary>
        public void Refresh(bool activate)
        {
            if (this.owner == null || !this.placementTarget.IsVisible || PresentationSource.FromVisual(this.owner) == null)
            {
                this.overlay.Hide();
                return;
            }

            // Screen position of the view in device pixels, turned into device-independent units.
            Point screen = this.owner.PointToScreen(this.offset);
            Matrix fromDevice = PresentationSource.FromVisual(this.owner).CompositionTarget.TransformFromDevice;
            Point location = fromDevice.Transform(screen);

            this.overlay.Left = location.X;
            this.overlay.Top = location.Y;
            this.overlay.Width = this.placementTarget.ActualWidth;
            this.overlay.Height = this.placementTarget.ActualHeight;

            if (!this.overlay.IsVisible)
                this.overlay.Show();

            if (activate)
                this.overlay.Activate();
        }

        /// <summary>
        /// Closes the browser window and stops following the view.
        /// </summary>
        public void Close()
        {
            if (this.owner != null)
            {
                this.owner.LocationChanged -= this.OnPlacementChanged;
                this.owner.SizeChanged -= this.OnPlacementChanged;
                this.owner.StateChanged -= this.OnPlacementChanged;
            }
            this.placementTarget.SizeChanged -= this.OnPlacementChanged;
            this.placementTarget.IsVisibleChanged -= this.OnVisibilityChanged;

            this.webBrowser.Dispose();
            this.overlay.Close();
        }

        private void OnPlacementChanged(object sender, EventArgs e)
        {
            this.Refresh(false);
        }

        private void OnVisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.Refresh(false);
        }
    }
}
