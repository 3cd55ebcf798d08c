/*
 * Stores a ColumnColor enum value on any DependencyObject and turns it into a brush when it is
 * read back.
 */
using System.Windows;
using System.Windows.Media;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class FieldExtension
    {
        /// <summary>
        /// The stored value is the ColumnColor enum itself, not a brush; only GetColumnColor
        /// converts it.
        /// </summary>
        public static readonly DependencyProperty ColumnColorProperty = DependencyProperty.RegisterAttached(
                "ColumnColor", typeof(ColumnColor),
                typeof(FieldExtension),
                new PropertyMetadata());

        public static Brush GetColumnColor(DependencyObject obj)
        {
            Brush brush = null;

            // Strong1, Strong2 and Strong3 give AliceBlue, Yellow and YellowGreen. Any other value
            // matches no case, so the getter returns null.
            switch ((ColumnColor)obj.GetValue(ColumnColorProperty))
            {
                case ColumnColor.Strong1:
                    brush = Brushes.AliceBlue;
                    break;
                case ColumnColor.Strong2:
                    brush = Brushes.Yellow;
                    break;
                case ColumnColor.Strong3:
                    brush = Brushes.YellowGreen;
                    break;
            }

            return brush;
        }

        public static void SetColumnColor(DependencyObject obj, ColumnColor colorBrush)
        {
            obj.SetValue(ColumnColorProperty, colorBrush);
        }
    }
}
