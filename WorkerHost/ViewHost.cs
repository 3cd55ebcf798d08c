using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using CommonServiceLocator;
using Infragistics.Windows.Controls;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.WorkerHost
{
    /// <summary>
    /// The worker's window for one view. It stays hidden until main's CreateView places it; main
    /// embeds it into a tab by its Handle. It is the views' shell (IShell) and opens their dialogs
    /// (IPopupHost) through the view manager, whose site it holds unseen: the tabs are main's.
    /// </summary>
    public class ViewHost : Window, IViewHost, IShell, IPopupHost
    {
        private const int ZoomStep = 10;

        private readonly XamTabControl viewSite = new XamTabControl();

        private ViewContext viewContext;

        public ViewHost()
        {
            WindowStyle = WindowStyle.None;
            ShowInTaskbar = false;
            new WindowInteropHelper(this).EnsureHandle();
        }

        public event EventHandler<EventArgs> TabSelected;

        public Dispatcher MainDispatcher
        {
            get { return Dispatcher; }
        }

        /// <summary>The view's context from main; its session is the one the views read.</summary>
        public ViewContext ViewContext
        {
            get
            {
                return viewContext;
            }
            set
            {
                viewContext = value;
                ServiceLocator.Current.GetInstance<ISecurityService>().UserSession = value.UserSession;
            }
        }

        public IView View { get; private set; }

        public IntPtr Handle
        {
            get { return new WindowInteropHelper(this).Handle; }
        }

        public int ViewHostScalePercentage { get; private set; } = 100;

        public void Attach(IView view)
        {
            View = view;
            Content = view;
        }

        public bool CanDispose()
        {
            return true;
        }

        /// <summary>The view goes with its window, and the worker with its last window.</summary>
        public bool Dispose()
        {
            Close();
            if (Application.Current.Windows.Count == 0)
            {
                Application.Current.Shutdown();
            }
            return true;
        }

        /// <summary>The window's content as a PNG image.</summary>
        public byte[] CaptureView()
        {
            var bitmap = new RenderTargetBitmap((int)ActualWidth, (int)ActualHeight, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(this);
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                return stream.ToArray();
            }
        }

        public void OpenWaitMessageBoxInner(string message)
        {
            WaitMessageBoxInner.OpenByModeless(message, this);
        }

        public void CloseWaitMessageBoxInner()
        {
            WaitMessageBoxInner.CloseOfModeless();
        }

        public void RaiseTabSelected()
        {
            EventHandler<EventArgs> handler = TabSelected;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void RaiseTabDeselected()
        {
        }

        public void IncreaseViewHostZoom()
        {
            SetViewHostZoomScale(ViewHostScalePercentage + ZoomStep);
        }

        public void DecreaseViewHostZoom()
        {
            SetViewHostZoomScale(Math.Max(ZoomStep, ViewHostScalePercentage - ZoomStep));
        }

        public void SetViewHostZoomScale(int scalePercentage)
        {
            ViewHostScalePercentage = scalePercentage;
            var content = Content as FrameworkElement;
            if (content != null)
            {
                content.LayoutTransform = new ScaleTransform(scalePercentage / 100.0, scalePercentage / 100.0);
            }
        }

        public void SetWorkerTheme(ThemeKindT themeType)
        {
            ThemeDictionary.SetWorkerTheme(Application.Current.Resources, themeType);
        }

        #region IShell, IPopupHost

        public string BinaryPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public IProfileCatalogManager ProfileCatalog
        {
            get { return ServiceLocator.Current.GetInstance<IProfileCatalogManager>(); }
        }

        public XamTabControl ApplicationViewSite
        {
            get { return viewSite; }
        }

        public IViewManager ViewManager
        {
            get { return ServiceLocator.Current.GetInstance<IViewManager>(); }
        }

        public string ServiceRoleDisplayName { get; set; }

        public void QueueLongTermWorkItem(ThreadStart work, ThreadStart uiUpdate, string message, FrameworkElement element)
        {
            WaitProgress.DoAsync(element, work, uiUpdate);
        }

        /// <summary>Closes the active framework popup.</summary>
        public void ClosePopup()
        {
            PopUpWindow popup = Application.Current.Windows.OfType<PopUpWindow>().FirstOrDefault(w => w.IsActive);
            if (popup != null)
            {
                popup.Close();
            }
        }

        public bool? ShowDialog(string viewKey, DialogParameter parameter)
        {
            return ViewManager.ShowDialog(viewKey, parameter);
        }

        #endregion
    }
}
