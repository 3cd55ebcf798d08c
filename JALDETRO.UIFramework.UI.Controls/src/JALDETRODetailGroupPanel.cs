/*
 * Overrides the inherited border-style loader to look up its own resource key. A missing or
 * non-Style resource gives null.
 */
using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETRODetailGroupPanel : JALDETROSearchGroupPanel
    {
        protected override Style LoadBorderStyle()
        {
            return TryFindResource("JALDETRODetailGroupPanelBorder") as System.Windows.Style;
        }
    }
}
