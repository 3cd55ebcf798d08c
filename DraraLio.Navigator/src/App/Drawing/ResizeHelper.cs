using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace App.Drawing
{   
    /// <summary>
    /// Keeps the header controls aligned with a source button
    /// </summary>
    public static partial class ResizeHelper
    {               
        private static Control _mainGrid;
        private static Control _headersGrid;
        private static Control _upperPanel;
        private static RadButton _sourceButton;
        private static RadPanel _targetPanel;
        private static Point _defaultHeaderLocation;
        private static bool _isNotResized;

        public static bool IsReady = true;

        /// <summary>
        /// Requires ResizePanels to have been called first; the static fields are null until then.
        /// </summary>
        public static void MovePanelTo(int offset)
        {                       
            _sourceButton.Left = offset;
            MoveMargins(_sourceButton);
        }

        /// <summary>
        ///  This method is used to initialize the resize helper
        /// </summary>
        /// <param name="mainGrid">A control whose width follows the source button</param>
        /// <param name="headersGrid">A control which is moved and widened along with the source button</param>
        /// <param name="upperPanel">A control which is refreshed after each move</param>
        /// <param name="sourceButton">Source button for positioning</param>
        public static void ResizePanels(Control mainGrid, Control headersGrid, Control upperPanel, Telerik.WinControls.UI.RadButton sourceButton, bool isNotResized)
        {
            _isNotResized = isNotResized;

            SetControls(mainGrid, headersGrid, upperPanel, sourceButton);
        }

        private static void MoveMargins(Telerik.WinControls.UI.RadButton cell)
        {
            Point curretLocation = cell.Location;
            // A positive result means the button moved left. For example, a stored X of 200 and a
            // new X of 150 give 50: the main grid shrinks by 50, and the header grid moves left 50
            // and widens by 50.
            int moveBy = _defaultHeaderLocation.X - curretLocation.X;
            _mainGrid.Width = _mainGrid.Width - moveBy;
            _headersGrid.Location = new Point(_headersGrid.Location.X - moveBy, _headersGrid.Location.Y);
            _headersGrid.Width = _headersGrid.Width + moveBy;
            _upperPanel.Update();
            // Stores the new position so the next move is measured from here and not from the
            // first position.
            _defaultHeaderLocation = curretLocation;
        }
    }
}
