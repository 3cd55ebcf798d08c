using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace App.Menus
{
    /// <summary>
    /// How MenuPopupController reaches the main window: its IMenuView (search box, status label)
    /// and its menu strip. The main window registers both with Attach before the controller
    /// wires them.
    /// </summary>
    internal static class awz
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

        /// <summary>The strip holding the staff ID label (b).</summary>
        internal static MenuBar u()
        {
            return bar;
        }

        /// <summary>The scrolling row of folder buttons.</summary>
        internal static MenuScroller t()
        {
            return bar.scroller;
        }

        /// <summary>The back scroll button.</summary>
        internal static Control x()
        {
            return bar.btnBack;
        }

        /// <summary>The forward scroll button.</summary>
        internal static Control y()
        {
            return bar.btnForward;
        }

        /// <summary>The strip showing the local address (d).</summary>
        internal static MenuBar ac()
        {
            return bar;
        }

        /// <summary>The shortcut-number input.</summary>
        internal static TextBox a()
        {
            return bar.txtShortcut;
        }
    }
}
