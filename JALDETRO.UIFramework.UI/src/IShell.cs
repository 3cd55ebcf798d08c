using System.Threading;
using System.Windows;
using Infragistics.Windows.Controls;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// The application's main window as the framework sees it. Bootstrapper resolves it from the
    /// container, loads its profile catalog and hands its tab control to the view manager.
    /// </summary>
    public interface IShell
    {
        /// <summary>
        /// Folder of the shell's binaries; ProfileCatalog.xml is read from here.
        /// </summary>
        string BinaryPath { get; }

        IProfileCatalogManager ProfileCatalog { get; }

        /// <summary>
        /// Tab control that hosts the task views.
        /// </summary>
        XamTabControl ApplicationViewSite { get; }

        IViewManager ViewManager { get; }

        /// <summary>
        /// Service and role of the active task view, shown by the shell.
        /// </summary>
        string ServiceRoleDisplayName { get; set; }

        void Show();

        /// <summary>
        /// Runs work off the UI thread while element is busy, then runs uiUpdate on the UI thread.
        /// </summary>
        void QueueLongTermWorkItem(ThreadStart work, ThreadStart uiUpdate, string message, FrameworkElement element);

        /// <summary>
        /// Closes the popup the shell has open.
        /// </summary>
        void ClosePopup();
    }
}
