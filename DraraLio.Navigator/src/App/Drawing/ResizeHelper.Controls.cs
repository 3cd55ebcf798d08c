using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace App.Drawing
{
    public static partial class ResizeHelper
    {
        /// <summary>
        /// Keeps the controls and takes the source button's present place as the point later
        /// moves are measured from.
        /// </summary>
        private static void SetControls(Control mainGrid, Control headersGrid, Control upperPanel, RadButton sourceButton)
        {
            _mainGrid = mainGrid;
            _headersGrid = headersGrid;
            _upperPanel = upperPanel;
            _sourceButton = sourceButton;
            _defaultHeaderLocation = sourceButton.Location;
        }
    }
}
