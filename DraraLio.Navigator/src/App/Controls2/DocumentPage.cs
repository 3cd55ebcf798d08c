using System;
using System.Runtime.InteropServices;
using DraraLio;
using JALDETRO.UIFramework.Multiprocess;
using Telerik.WinControls.UI;

namespace App.Controls2
{
    /// <summary>
    /// A program tab of DocumentTabs. ProgramId names the program (GlobalConst.HomeTab for the
    /// HOME tab); Tag holds the page's WorkerProxy while a worker shows the program in it.
    /// </summary>
    public class DocumentPage : RadPageViewPage
    {
        public string ProgramId { get; set; }

        /// <summary>A pinned tab shows a lock instead of the close button and stays open.</summary>
        public bool IsPinned { get; set; }

        /// <summary>Set while the page's worker is building the program's view.</summary>
        public bool IsBusy { get; set; }

        /// <summary>Whether the user may close the tab: not HOME and not pinned.</summary>
        public bool CanClose
        {
            get { return ProgramId != GlobalConst.HomeTab && !IsPinned; }
        }

        /// <summary>
        /// Joins the page to the worker that shows its program: the page keeps the worker in Tag,
        /// the worker's view host window becomes a child of the page at the page's size, and the
        /// worker is told it is shown.
        /// </summary>
        public void AttachWorker(WorkerProxy worker)
        {
            Tag = worker;
            IntPtr viewHost = worker.WorkerContext.ViewHostHandle;
            SetParent(viewHost, Handle);
            MoveWindow(viewHost, 0, 0, ClientSize.Width, ClientSize.Height, true);
            Resize += (s, e) => MoveWindow(viewHost, 0, 0, ClientSize.Width, ClientSize.Height, true);
            worker.InvokeOnLoaded(Handle);
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, bool repaint);
    }
}
