using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace App.Menus
{
    /// <summary>
    /// How MenuPopupController reaches the main window: its IMenuView (search box, status label)
    /// and its menu strip. The main window registers both with Attach before the controller
    /// wires them.
    /// </summary>
    internal static class MenuControls
    {
        private static IMenuView view;

        private static MenuBar bar;

        internal static void Attach(IMenuView mainView, MenuBar menuBar)
        {
            view = mainView;
            bar = menuBar;
        }

        internal static RadTextBox SearchBox()
        {
            return view.SearchBox;
        }

        internal static Label StatusLabel()
        {
            return view.StatusLabel;
        }

        /// <summary>The menu strip: the staff ID label, the shortcut input and the local address.</summary>
        internal static MenuBar Bar()
        {
            return bar;
        }

        /// <summary>The scrolling row of folder buttons.</summary>
        internal static MenuScroller Scroller()
        {
            return bar.scroller;
        }

        /// <summary>The back scroll button.</summary>
        internal static Control BackButton()
        {
            return bar.btnBack;
        }

        /// <summary>The forward scroll button.</summary>
        internal static Control ForwardButton()
        {
            return bar.btnForward;
        }

        /// <summary>The shortcut-number input.</summary>
        internal static TextBox ShortcutBox()
        {
            return bar.txtShortcut;
        }
    }
}
