using System;
using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// A modeless "please wait" box of this process (the main process has its own, reached
    /// through MainProxy). One box at most is open; opening again only changes its message.
    /// </summary>
    public class WaitMessageBoxInner : Window
    {
        private static WaitMessageBoxInner current;

        private readonly TextBlock messageText = new TextBlock { Margin = new Thickness(20, 12, 20, 12) };

        private WaitMessageBoxInner()
        {
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.NoResize;
            SizeToContent = SizeToContent.WidthAndHeight;
            ShowInTaskbar = false;
            ShowActivated = false;
            Content = new Border { BorderThickness = new Thickness(1), BorderBrush = SystemColors.ActiveBorderBrush, Child = messageText };
        }

        public static void OpenByModeless(string message)
        {
            OpenByModeless(message, null);
        }

        public static void OpenByModeless(string message, FrameworkElement owner)
        {
            Application application = Application.Current;
            if (application != null && !application.Dispatcher.CheckAccess())
            {
                application.Dispatcher.Invoke(new Action(() => OpenByModeless(message, owner)));
                return;
            }

            WaitMessageBoxInner open = current;
            if (open != null)
            {
                open.Dispatcher.Invoke(new Action(() => open.messageText.Text = message));
                return;
            }

            WaitMessageBoxInner box = new WaitMessageBoxInner();
            box.messageText.Text = message;

            Window ownerWindow = owner as Window ?? (owner == null ? null : Window.GetWindow(owner));
            if (ownerWindow != null && ownerWindow.IsLoaded && ownerWindow.Dispatcher.CheckAccess())
            {
                box.Owner = ownerWindow;
                box.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                box.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            current = box;
            box.Show();
        }

        public static void CloseOfModeless()
        {
            WaitMessageBoxInner box = current;
            if (box == null)
                return;

            current = null;
            box.Dispatcher.Invoke(new Action(box.Close));
        }
    }
}
