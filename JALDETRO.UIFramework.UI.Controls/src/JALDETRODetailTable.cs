/*
 * PaddingGrid subtype with empty constructor and method regions, so it adds no behavior.
 */
using System.Windows.Controls;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETRODetailTable : PaddingGrid
    {
        #region Constructor

        #endregion

        #region Methods

        #endregion
    }
}
