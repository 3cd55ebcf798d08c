/*
 * TextBlock subtype that adds no members or behavior of its own.
 */
using System.Windows.Controls;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETROTextBlock : TextBlock
    {
    }
}
