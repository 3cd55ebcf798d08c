using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// A panel that pads its cells and aligns their content (PaddingGrid, PaddingStackPanel); see
    /// PanelExtension.
    /// </summary>
    public interface IPaddingPanelLayout
    {
        Thickness CellPadding { get; set; }

        VerticalAlignment VerticalContentAlignment { get; }

        HorizontalAlignment HorizontalContentAlignment { get; }
    }
}
