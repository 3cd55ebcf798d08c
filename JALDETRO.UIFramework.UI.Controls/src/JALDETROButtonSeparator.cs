/*
 * Separator subtype that adds no members; only its type sets it apart.
 */
using System.Windows.Controls;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETROButtonSeparator : Separator
    {
    }
}
