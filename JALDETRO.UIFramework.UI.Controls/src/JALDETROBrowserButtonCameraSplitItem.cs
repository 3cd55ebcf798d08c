/*
 * Item container for JALDETROBrowserButtonCameraSplit's drop-down; it adds nothing to
 * PopupButtonItem, and the owner wires it up.
 */
using Dx.Controls;
using JALDETRO.UIFramework.Multiprocess;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework.WPFConverter;
using System.Windows.Interop;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETROBrowserButtonCameraSplitItem : PopupButtonItem
    {
        public JALDETROBrowserButtonCameraSplitItem()
        {
        }
    }
}
