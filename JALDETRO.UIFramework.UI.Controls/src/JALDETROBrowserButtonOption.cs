/*
 * Button subclass with no added members; it behaves exactly like Button.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETROBrowserButtonOption : Button
    {
        public JALDETROBrowserButtonOption()
        {
        }

    }
}
