/*
 * Reads the cursor position in screen pixels through user32 GetCursorPos and converts it into the
 * coordinate space of a given WPF Visual.
 */
using System;
using System.Windows.Media;
using System.Windows;
using System.Runtime.InteropServices;

namespace JALDETRO.UIFramework.Win32
{
    public class MouseUtilities
    {
        [DllImport("user32.dll")]
        private static extern bool GetCursorPos(ref Win32Point pt);

        [DllImport("user32.dll")]
        private static extern bool ScreenToClient(IntPtr hwnd, ref Win32Point pt);

        /// <summary>
        /// Sequential layout of two 32-bit ints matches the Win32 POINT passed by reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct Win32Point
        {
            public Int32 X;
            public Int32 Y;
        };

        public static System.Windows.Point GetMousePosition(Visual relativeTo)
        {
            Win32Point mouse = new Win32Point();
            GetCursorPos(ref mouse);

            return relativeTo.PointFromScreen(new Point(mouse.X, mouse.Y));
        }
    }
}
