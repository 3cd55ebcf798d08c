/*
 * Expander subtype that adds no members or behavior of its own.
 */
namespace JALDETRO.UIFramework.UI.Controls
{
    using System.Windows.Controls;
    using System.Windows;

    public class JALDETROExpander : Expander
    {
    }
}
