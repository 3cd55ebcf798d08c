/*
 * Declares a Telerik label element subclass holding a tree view reference, a three-value view mode
 * and an unsigned width-height pair.
 */
using Telerik.WinControls.UI;

namespace App.Drawing
{
    public class TreeLabelElement : RadLabelElement
    {
        private RadTreeView treeView;
    }

    internal enum ViewMode
    {
        Normal = 0, Expanded = 1, Collapsed = 2
    }

    public struct Dimensions
    {
        public uint Width;
        public uint Height;
    }
}
