using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// The position, size and alignment of one grid field, as read from the screen layout for a
    /// printed copy of the grid.
    /// </summary>
    public class JALDETROFieldInfoClone
    {
        public JALDETROFieldInfoClone(string name, int row, int column, double width)
            : this(name, row, column, 1, 1, width)
        {
        }

        public JALDETROFieldInfoClone(string name, int row, int column, int rowSpan, int columnSpan, double width)
            : this(name, row, column, rowSpan, columnSpan, width, HorizontalAlignment.Left)
        {
        }

        public JALDETROFieldInfoClone(string name, int row, int column, int rowSpan, int columnSpan, double width, HorizontalAlignment horizontalAlignment)
        {
            Name = name;
            Row = row;
            Column = column;
            RowSpan = rowSpan;
            ColumnSpan = columnSpan;
            Width = width;
            HorizontalAlignment = horizontalAlignment;
        }

        public string Name { get; set; }

        public int Row { get; set; }

        public int Column { get; set; }

        public int RowSpan { get; set; }

        public int ColumnSpan { get; set; }

        public double Width { get; set; }

        public HorizontalAlignment HorizontalAlignment { get; set; }
    }
}
