/*
 * Reads the monitor layout from Windows Forms Screen data to report multiple monitors, the
 * rectangle enclosing all screens, and whether a size fits that rectangle, and uses it to restore
 * saved window bounds.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

using Screen = System.Windows.Forms.Screen;

namespace JALDETRO.UIFramework.FxExtension
{
    public static class ScreenExtension
    {
        public static bool IsMultipleMonitor
        {
            get { return System.Windows.Forms.Screen.AllScreens.Length >= 2; }
        }

        public static Rect ScreenResolution
        {
            get
            {
                // Starting from zero keeps the origin inside the result; e.g. screens at
                // (0,0,1920,1080) and (-1280,0,1280,1024) give Rect(-1280,0,3200,1080).
                double xMin = 0;
                double yMin = 0;
                double xMax = 0;
                double yMax = 0;

                foreach(Screen screen in System.Windows.Forms.Screen.AllScreens)
                {
                    xMin = Math.Min(xMin, screen.Bounds.X);
                    yMin = Math.Min(yMin, screen.Bounds.Y);
                    xMax = Math.Max(xMax, screen.Bounds.Right);
                    yMax = Math.Max(yMax, screen.Bounds.Bottom);
                }

                return new Rect(xMin, yMin, xMax - xMin, yMax - yMin);
            }
        }

        public static bool IsSupportResolution(Size size)
        {
            var screen = ScreenResolution;
            // Compares against the enclosing rectangle, so a size can pass by spanning several
            // screens.
            if( screen.Width >= size.Width && screen.Height >= size.Height )
            {
                return true;
            }

            return false;
        }

        public static void RestoreWindowPosition(System.Windows.Window window, Rect rect)
        {
            // Rects under 100 in width or height are ignored, and the window keeps its current
            // bounds.
            if (rect.Width < 100 || rect.Height < 100)
            {
                return;
            }

            if (window != null)
            {
                // Only the top-left corner is checked against the enclosing rectangle.
                if (ScreenResolution.Contains(new Point(rect.Left, rect.Top)))
                {
                    window.BeginInit();
                    window.Left = rect.Left;
                    window.Top = rect.Top;
                    window.Width = rect.Width;
                    window.Height = rect.Height;
                    window.EndInit();
                }
            }
        }
    }
}
