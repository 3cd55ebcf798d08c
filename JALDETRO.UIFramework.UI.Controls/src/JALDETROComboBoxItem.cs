/*
 * ComboBoxItem subtype whose constructor and method regions are empty, so it adds no behavior.
 */
using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETROComboBoxItem : ComboBoxItem
    {
        #region Constructor

        #endregion

        #region Methods

        #endregion
    }
}
