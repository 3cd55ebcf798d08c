/*
 * Runs a delegate on a background STA thread while a modal wait dialog blocks the caller and the
 * target element stays disabled. The constructor starts the thread and then shows the dialog.
 * DoWork runs the delegate, then queues the dialog close and re-enable on the element's
 * dispatcher, which ends ShowDialog. DoAsync wraps the work with exception handling and queues a
 * UI-thread follow-up after it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using JALDETRO.UIFramework.Infrastructure;
using CommonServiceLocator;
using Microsoft.Practices.Composite.Events;

namespace JALDETRO.UIFramework.UI
{
    public class WaitProgress
    {
        /// <summary>
        /// A view that is not a FrameworkElement becomes null here, and the next constructor then
        /// throws at IsEnabled.
        /// </summary>
        public WaitProgress(IViewBase viewBase, ThreadStart method)
            : this((viewBase as FrameworkElement), method)
        {

        }
    
        FrameworkElement element;
        ThreadStart method;

        WaitProgressDialog dlg = null;

        public WaitProgress(FrameworkElement element, ThreadStart method)
        {
            this.method = method;
            this.element = element;
            this.element.IsEnabled = false;

            dlg = new WaitProgressDialog();
            // Only a Window element becomes the owner; for any other element Owner is null.
            dlg.Owner = (this.element as Window);
            dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Thread t = new Thread(DoWork);

            // An STA apartment lets the background work create or touch objects that require one,
            // such as WPF elements.
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            // ShowDialog blocks until DoWork's queued Close runs, so the constructor, and with it
            // DoAsync, return only after the work has finished.
            dlg.ShowDialog();
        }

        public static void DoAsync(IViewBase viewBase, ThreadStart method, ThreadStart uiUpdate)
        {
            DoAsync(viewBase as FrameworkElement, method, uiUpdate);
        }
        public static void DoAsync(FrameworkElement element, ThreadStart method, ThreadStart uiUpdate)
        {
            ThreadStart t = delegate
            {
                try
                {
                    method.Invoke();
                }
                catch (Exception ex)
                {
                    // When the handler reports false, the exception is rethrown on the background
                    // thread and uiUpdate is never queued.
                    if (UnhandledException.HandleException(ex) == false)
                    {
                        throw;
                    }
                }
                
                // This is queued before DoWork queues the close, so uiUpdate runs while the dialog
                // is still open and before the element is re-enabled.
                element.Dispatcher.BeginInvoke(new ThreadStart(
                    delegate
                    {
                        uiUpdate.Invoke();
                    }
                 ));
            };
            new WaitProgress(element, t);
        }

        void DoWork()
        {
            method.Invoke();
            element.Dispatcher.BeginInvoke(
                 new ThreadStart(delegate
                {
                    dlg.Close();
                    element.IsEnabled = true;
                }));
        }
    }
}
