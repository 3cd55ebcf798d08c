using System.Windows;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Small window that shows a push alert (an AlertPanel) above the other windows, in the
    /// bottom right corner of the work area. ViewManager.ShowAlertMessage fills it; clicking it
    /// opens the approval screen, and the panel's close button closes it.
    /// </summary>
    public class AlertWindow : WindowBase
    {
        public AlertWindow()
        {
            this.WindowStyle = WindowStyle.ToolWindow;
            this.ResizeMode = ResizeMode.NoResize;
            this.SizeToContent = SizeToContent.WidthAndHeight;
            this.ShowInTaskbar = false;
            this.Topmost = true;
            this.ShowActivated = false;
            this.WindowStartupLocation = WindowStartupLocation.Manual;
            this.Loaded += (s, e) =>
            {
                Rect workArea = SystemParameters.WorkArea;
                this.Left = workArea.Right - this.ActualWidth;
                this.Top = workArea.Bottom - this.ActualHeight;
            };
        }
    }
}
