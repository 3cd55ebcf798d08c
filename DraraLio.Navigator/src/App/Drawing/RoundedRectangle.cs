/*
 * Builds closed GraphicsPath outlines of rectangles in which the chosen corners are rounded. The
 * full overload traces the edge clockwise from the top-left corner. For each flagged corner it
 * adds a quarter arc, and for each square corner it adds two straight segments, so both kinds meet
 * the straight edges at the same points. The shorter overloads fill in Corners.All and a radius of
 * 5, then forward to it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace App.Drawing
{
    public abstract class RoundedRectangle
    {
        /// <summary>
        /// For example, with left 0, top 0, width 100, height 50 and radius 5, the values are right
        /// 100, bottom 50, innerLeft 5, innerTop 5, innerRight 95, innerBottom 45, diameter 10,
        /// arcLeft 90 and arcTop 40. So the top-right arc fits the box from (90,0) to (100,10).
        /// </summary>
        public static GraphicsPath CreatePath(int left, int top, int width, int height, int radius, RoundedRectangle.Corners corners)
        {
            int right = left + width;
            int bottom = top + height;
            int innerRight = right - radius;
            int innerBottom = bottom - radius;
            int innerLeft = left + radius;
            int innerTop = top + radius;
            int diameter = radius * 2;
            int arcLeft = right - diameter;
            int arcTop = bottom - diameter;
            GraphicsPath graphicsPath = new GraphicsPath();
            graphicsPath.StartFigure();
            // The arc sweeping from 180 to 270 degrees in the top-left box ends at (innerLeft,
            // top), the same point the square branch reaches, so the next edge line joins either
            // way.
            if ((corners & Corners.TopLeft) == Corners.TopLeft)
            {
                graphicsPath.AddArc(left, top, diameter, diameter, 180f, 90f);
            }
            else
            {
                graphicsPath.AddLine(left, innerTop, left, top);
                graphicsPath.AddLine(left, top, innerLeft, top);
            }
            graphicsPath.AddLine(innerLeft, top, innerRight, top);
            if ((corners & Corners.TopRight) == Corners.TopRight)
            {
                graphicsPath.AddArc(arcLeft, top, diameter, diameter, 270f, 90f);
            }
            else
            {
                graphicsPath.AddLine(innerRight, top, right, top);
                graphicsPath.AddLine(right, top, right, innerTop);
            }
            graphicsPath.AddLine(right, innerTop, right, innerBottom);
            if ((corners & Corners.BottomRight) == Corners.BottomRight)
            {
                graphicsPath.AddArc(arcLeft, arcTop, diameter, diameter, 0f, 90f);
            }
            else
            {
                graphicsPath.AddLine(right, innerBottom, right, bottom);
                graphicsPath.AddLine(right, bottom, innerRight, bottom);
            }
            graphicsPath.AddLine(innerRight, bottom, innerLeft, bottom);
            if ((corners & Corners.BottomLeft) == Corners.BottomLeft)
            {
                graphicsPath.AddArc(left, arcTop, diameter, diameter, 90f, 90f);
            }
            else
            {
                graphicsPath.AddLine(innerLeft, bottom, left, bottom);
                graphicsPath.AddLine(left, bottom, left, innerBottom);
            }
            // The closing left edge runs up to innerTop, where the top-left piece began;
            // CloseFigure then joins any remaining gap.
            graphicsPath.AddLine(left, innerBottom, left, innerTop);
            graphicsPath.CloseFigure();
            return graphicsPath;
        }

        public static GraphicsPath CreatePath(Rectangle rectangle, int radius, RoundedRectangle.Corners corners)
        {
            return RoundedRectangle.CreatePath(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height, radius, corners);
        }

        public static GraphicsPath CreatePath(int left, int top, int width, int height, int radius)
        {
            return RoundedRectangle.CreatePath(left, top, width, height, radius, RoundedRectangle.Corners.All);
        }

        public static GraphicsPath CreatePath(Rectangle rectangle, int radius)
        {
            return RoundedRectangle.CreatePath(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height, radius);
        }

        public static GraphicsPath CreatePath(int left, int top, int width, int height)
        {
            return RoundedRectangle.CreatePath(left, top, width, height, 5);
        }

        public static GraphicsPath CreatePath(Rectangle rectangle)
        {
            return RoundedRectangle.CreatePath(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }

        /// <summary>
        /// Flag values 1, 2, 4 and 8 are combined with bitwise OR, and All is 15, the sum of the
        /// four. None is 0, which makes every corner square.
        /// </summary>
        public enum Corners
        {
            None,
            TopLeft,
            TopRight,
            BottomRight = 4,
            BottomLeft = 8,
            All = 15
        }
    }
}
