/*
 * Declares a ScrollViewer subclass whose only member is an empty constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class SizableScrollViewer : ScrollViewer
    {
        public SizableScrollViewer()
        {
        }
    }
}
