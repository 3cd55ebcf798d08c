using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// This inherits authority-switch click logging from JALDETROButtonBase.
    /// </summary>
    public class JALDETROButtonConfirm : JALDETROButtonBase
    {
        #region Constructor

        #endregion

        #region Methods

        #endregion
    }
}
