/*
 * PaddingStackPanel subtype with empty regions, so it adds no behavior of its own.
 */
using System.Windows.Controls;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETRORightPanel : PaddingStackPanel
    {
        #region Constructor

        #endregion

        #region Methods

        #endregion
    }
}
