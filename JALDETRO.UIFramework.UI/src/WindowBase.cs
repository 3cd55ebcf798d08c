using System;
using System.Windows;
using Unity;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Base of the framework's windows (the shell, dialogs, alerts). ViewManager.LinkViewAndViewModel
    /// sets its DataContext and ViewModelRef.
    /// </summary>
    public class WindowBase : Window, IViewBase
    {
        /// <summary>
        /// Held weakly, as in ViewBaseInner, so the window does not keep its view model alive.
        /// </summary>
        private WeakReference viewModel = new WeakReference(null);

        /// <summary>
        /// Injected when the window is resolved through the container (the shell); null for a
        /// window created with new.
        /// </summary>
        [Dependency]
        public IViewManager ViewManager { get; set; }

        public ViewModelBase ViewModelRef
        {
            get { return viewModel.Target as ViewModelBase; }
            set { viewModel.Target = value; }
        }
    }
}
