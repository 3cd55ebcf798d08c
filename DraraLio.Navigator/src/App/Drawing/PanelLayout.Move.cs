using System.Windows.Forms;
using App.Controls;
using Telerik.WinControls.UI;

namespace App.Drawing
{
    public static partial class PanelLayout
    {
        /// <summary>
        /// Joins the pane layout of the main window: container holds the left pane, the splitter
        /// and the right part side by side. A click on the splitter's arrow (its mouse-up) opens or
        /// closes the left pane.
        /// </summary>
        public static void SetPanels(RadPanel container, Control left, SplitterControl splitter, Control right)
        {
            containerPanel = container;
            leftControl = left;
            movingControl = splitter;
            rightControl = right;
            splitter.AddMouseUpRaisedHandler(HandleMouseMove);
        }

        /// <summary>
        /// Lays the two sides out around the splitter: the left pane ends where the splitter
        /// starts (and is hidden at 0), the right part takes the rest of the container.
        /// </summary>
        private static void MoveForm(Control control)
        {
            leftControl.Width = control.Left;
            leftControl.Visible = control.Left > 0;
            rightControl.Left = control.Right;
            rightControl.Width = containerPanel.ClientSize.Width - control.Right;
        }
    }
}
