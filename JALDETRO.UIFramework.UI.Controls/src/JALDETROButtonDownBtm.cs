using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// This inherits click logging through JALDETROButtonDown.
    /// </summary>
    public class JALDETROButtonDownBtm : JALDETROButtonDown
    {
        #region Constructor

        #endregion

        #region Methods

        #endregion
    }
}
