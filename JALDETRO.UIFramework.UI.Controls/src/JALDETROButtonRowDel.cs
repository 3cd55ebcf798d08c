/*
 * Plain Button subtype; it adds no members or behavior of its own.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Effects;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETROButtonRowDel : Button
    {

    }
}
