/*
 * Declares plain value types for alerts and input: two-state switches, view and layout choices,
 * key codes and a five-integer bounds struct.
 */
namespace App.Alerts
{
    public enum ScanMode
    {
        Off = 0, On = 1
    }

    public enum ViewKind
    {
        Grid = 0, List = 1, Tree = 2, Cards = 3, Compact = 4, Wide = 5, Full = 6
    }

    public enum SortOrder
    {
        Ascending = 0, Descending = 1
    }

    internal enum LayoutMode
    {
        Default = 0, Stacked = 1, Tiled = 2
    }

    public enum EventKind
    {
        /// <summary>
        /// Created and Changed have the same numbers as KeyDown and KeyUp in KeyMessage, so a cast
        /// from one enum to the other maps each member onto its partner.
        /// </summary>
        Created = 0x0100, Changed = 0x0101
    }

    internal enum KeyMessage
    {
        KeyDown = 0x0100, KeyUp = 0x0101, SysKeyDown = 0x0104, SysKeyUp = 0x0105, ImeKeyDown = 0x0312
    }

    internal enum HotkeyAction
    {
        Enter = 13, Alt = 1, Control = 2
    }

    public struct Bounds
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
        public int Extra;
    }

    public enum ToggleState2
    {
        Off, On
    }
}
