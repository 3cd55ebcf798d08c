using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using JALDETRO.UIFramework.Multiprocess;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Makes the control a task tab shows a worker process's view in: a Windows Forms panel in a
    /// WindowsFormsHost. Once the panel has a window, the worker's view host window
    /// (WorkerContext.ViewHostHandle) becomes its child and is kept at the panel's size.
    /// </summary>
    public static class ViewHostedControlFactory
    {
        private const int GWL_STYLE = -16;
        private const int WS_CHILD = 0x40000000;
        private const int WS_POPUP = unchecked((int)0x80000000);
        private const int WS_CAPTION = 0x00C00000;
        private const int WS_THICKFRAME = 0x00040000;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, bool repaint);

        public static WindowsFormsHost Create(WorkerProxy worker)
        {
            Panel panel = new Panel { Dock = DockStyle.Fill };
            IntPtr viewHost = worker.WorkerContext.ViewHostHandle;

            panel.HandleCreated += (s, e) =>
            {
                if (viewHost == IntPtr.Zero)
                    return;

                // The worker's window becomes a borderless child of the panel.
                int style = GetWindowLong(viewHost, GWL_STYLE);
                SetWindowLong(viewHost, GWL_STYLE, (style | WS_CHILD) & ~(WS_POPUP | WS_CAPTION | WS_THICKFRAME));
                SetParent(viewHost, panel.Handle);
                MoveWindow(viewHost, 0, 0, panel.ClientSize.Width, panel.ClientSize.Height, true);
            };
            panel.Resize += (s, e) =>
            {
                if (viewHost != IntPtr.Zero && panel.IsHandleCreated)
                    MoveWindow(viewHost, 0, 0, panel.ClientSize.Width, panel.ClientSize.Height, true);
            };

            return new WindowsFormsHost { Child = panel };
        }
    }
}
