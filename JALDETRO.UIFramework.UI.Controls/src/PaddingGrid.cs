/*
 * A Grid that paints its own cell backgrounds and per-edge grid lines, and applies padding and
 * content alignment to its children. OnRender first asks GetRowLineCellStatus to walk every child
 * and build, from Grid.Row, Column and the span values plus the attached CellColor and side
 * brushes, a background brush per cell and a brush per horizontal and vertical edge segment. Any
 * edge a child touches without its own brush falls back to CellBorderColor. OnRender then fills
 * each cell rectangle, inset by half of CellBorderWidth, and, if that width is non-zero, strokes
 * every edge segment that received a brush. OnVisualChildrenChanged applies CellPadding and the
 * two content alignments to each child as it is added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 좌우 상하의 Padding값을 가지고 있는 Grid 컨트롤
    /// </summary>
    public class PaddingGrid : System.Windows.Controls.Grid, IPaddingPanelLayout
    {
        #region BorderBrush에 대한 속성

        /// <summary>
        /// Left Brush에 대한 속성
        /// </summary>
        public static readonly DependencyProperty LeftBrushProperty =
            DependencyProperty.RegisterAttached("LeftBrush", typeof(Brush), typeof(PaddingGrid), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// LeftBrush의 Getter 메서드
        /// </summary>
        /// <param name="element">Dependency Object</param>
        /// <returns>Element의 Property 값</returns>
        public static Brush GetLeftBrush(UIElement element)
        {
            // The attached brush is read off a child, not off the grid. GetRowLineCellStatus uses
            // a non-null value for every left-edge segment down the rows the child spans,
            // overriding CellBorderColor there.
            return (Brush)element.GetValue(LeftBrushProperty);
        }

        /// <summary>
        /// LeftBrush의 Setter 메서드
        /// </summary>
        /// <param name="element">Dependency Object</param>
        /// <param name="brush">설정할 Property 값</param>
        public static void SetLeftBrush(UIElement element, Brush brush)
        {
            // Set this on a child inside the grid. A null value makes that side fall back to
            // CellBorderColor.
            element.SetValue(LeftBrushProperty, brush);
        }

        /// <summary>
        /// Top Brush에 대한 속성
        /// </summary>
        public static readonly DependencyProperty TopBrushProperty =
            DependencyProperty.RegisterAttached("TopBrush", typeof(Brush), typeof(PaddingGrid), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Top Brush의 Getter 메서드
        /// </summary>
        /// <param name="element">Dependency Object</param>
        /// <returns>Element의 Property 값</returns>
        public static Brush GetTopBrush(UIElement element)
        {
            // A non-null top brush overwrites the boundary above each column the child spans, even
            // where a neighbour already wrote the default brush.
            return (Brush)element.GetValue(TopBrushProperty);
        }

        /// <summary>
        /// Top Brush의 Setter 메서드
        /// </summary>
        /// <param name="element">Dependency Object</param>
        /// <param name="brush">설정할 Property 값</param>
        public static void SetTopBrush(UIElement element, Brush brush)
        {
            element.SetValue(TopBrushProperty, brush);
        }

        /// <summary>
        /// Right Brush에 대한 속성
        /// </summary>
        public static readonly DependencyProperty RightBrushProperty =
            DependencyProperty.RegisterAttached("RightBrush", typeof(Brush), typeof(PaddingGrid), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// RightBrush의 Getter 메서드
        /// </summary>
        /// <param name="element">Dependency Object</param>
        /// <returns>Element의 Property 값</returns>
        public static Brush GetRightBrush(UIElement element)
        {
            // Applied to the vertical boundary at column + ColumnSpan, so a spanning child colours
            // the line after its last spanned column.
            return (Brush)element.GetValue(RightBrushProperty);
        }

        /// <summary>
        /// RightBrush의 Setter 메서드
        /// </summary>
        /// <param name="element">Dependency Object</param>
        /// <param name="brush">설정할 Property 값</param>
        public static void SetRightBrush(UIElement element, Brush brush)
        {
            element.SetValue(RightBrushProperty, brush);
        }

        /// <summary>
        /// Bottom Brush에 대한 속성
        /// </summary>
        public static readonly DependencyProperty BottomBrushProperty =
            DependencyProperty.RegisterAttached("BottomBrush", typeof(Brush), typeof(PaddingGrid), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Bottom Brush의 Getter 메서드
        /// </summary>
        /// <param name="element">Dependency Object</param>
        /// <returns>Element의 Property 값</returns>
        public static Brush GetBottomBrush(UIElement element)
        {
            // Applied to the horizontal boundary at row + RowSpan, which is also the top edge of
            // the next row. Where two children both give that segment an explicit brush, the one
            // later in Children wins.
            return (Brush)element.GetValue(BottomBrushProperty);
        }

        /// <summary>
        /// Bottom Brush의 Setter 메서드
        /// </summary>
        /// <param name="element">Dependency Object</param>
        /// <param name="brush">설정할 Property 값</param>
        public static void SetBottomBrush(UIElement element, Brush brush)
        {
            element.SetValue(BottomBrushProperty, brush);
        }
        #endregion

        #region 그리드 상하좌우 셀끼리 여백을 두기 위한 속성
        /// <summary>
        /// Padding 속성
        /// </summary>
        public double CellBorderWidth
        {
            // Used both as the pen thickness for grid lines and as the inset of each background
            // rectangle, half of it trimmed from every side. At the default of 0, OnRender fills
            // backgrounds edge to edge and draws no lines.
            get { return (double)GetValue(CellBorderWidthProperty); }
            set { SetValue(CellBorderWidthProperty, value); }
        }

        /// <summary>
        /// Padding에 대한 Dependency Property
        /// </summary>
        public static readonly DependencyProperty CellBorderWidthProperty =
            DependencyProperty.Register("CellBorderWidth",
                                        typeof(double),
                                        typeof(PaddingGrid),
                                        new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));
        /// <summary>
        /// Padding 색 속성
        /// </summary>
        public Brush CellBorderColor
        {
            // Fallback stroke for any edge segment a child touches but gives no side brush. If
            // this is null, such segments stay null and are skipped when lines are drawn.
            get { return (Brush)GetValue(CellBorderColorProperty); }
            set { SetValue(CellBorderColorProperty, value); }
        }

        /// <summary>
        /// Padding에 대한 Dependency Property
        /// </summary>
        public static readonly DependencyProperty CellBorderColorProperty =
            DependencyProperty.Register("CellBorderColor",
                                        typeof(Brush),
                                        typeof(PaddingGrid),
                                        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Cell Color에대한 속성
        /// </summary>
        public static readonly DependencyProperty CellColorProperty =
            DependencyProperty.RegisterAttached("CellColor", typeof(Brush), typeof(PaddingGrid),
            new FrameworkPropertyMetadata(new SolidColorBrush(Colors.Transparent),
                    FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Cell Color의 Setter 메서드
        /// </summary>
        /// <param name="element">Dependency Object</param>
        /// <param name="value">설정할 Property 값</param>
        public static void SetCellColor(UIElement element, Brush value)
        {
            // Background for the cells a child covers. The default is a transparent brush, so a
            // child that sets nothing still gives a non-null brush that paints nothing visible,
            // while cells with no child keep a null entry and get no fill.
            element.SetValue(CellColorProperty, value);
        }

        /// <summary>
        /// Cell Color의 Getter 메서드
        /// </summary>
        /// <param name="element">Dependency Object</param>
        /// <returns>Element의 Property 값</returns>
        public static Brush GetCellColor(UIElement element)
        {
            return (Brush)element.GetValue(CellColorProperty);
        }

        /// <summary>
        /// Holds the four side brushes read from one child while its spans are written into the
        /// edge arrays.
        /// </summary>
        private class BorderColor
        {
            public Brush Left { get; set; }
            public Brush Top { get; set; }
            public Brush Right { get; set; }
            public Brush Bottom { get; set; }
        }

        /// <summary>
        /// Clamped placement of one child. GetBottomRightPositionOfCell looks these up so a cell's
        /// rectangle can stretch over the child's span.
        /// </summary>
        private class SpanData
        {
            public int Row { get; set; }
            public int Column { get; set; }
            public int RowSpan { get; set; }
            public int ColumnSpan { get; set; }
        }
        #endregion

        #region Panel 상속관련
        /// <summary>
        /// VerticalContentAlignment에 대한 Dependency Property
        /// </summary>
        public static readonly DependencyProperty VerticalContentAlignmentProperty =
            DependencyProperty.Register("VerticalContentAlignment",
                                        typeof(System.Windows.VerticalAlignment),
                                        typeof(PaddingGrid),
                                        new FrameworkPropertyMetadata(System.Windows.VerticalAlignment.Stretch,
                                                                    FrameworkPropertyMetadataOptions.AffectsArrange,
                                                                    OnVerticalContentAlignmentChanged));

        /// <summary>
        /// VerticalContentAlignment의 Get 메서드
        /// </summary>
        public System.Windows.VerticalAlignment VerticalContentAlignment
        {
            // Stretch is the default. While the grid is not yet initialized,
            // OnVisualChildrenChanged treats Stretch as a reason to leave children's own alignment
            // untouched.
            get
            {
                return (System.Windows.VerticalAlignment)GetValue(VerticalContentAlignmentProperty);
            }

            set
            {
                SetValue(VerticalContentAlignmentProperty, value);
            }
        }

        /// <summary>
        /// VerticalContentAlignment 속성 변경 이벤트
        /// </summary>
        /// <param name="dependencyObject">Dependency object</param>
        /// <param name="eventArgs">Event argument</param>
        private static void OnVerticalContentAlignmentChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
            (dependencyObject as PaddingGrid).ApplyVerticalContentAlignment();
        }

        /// <summary>
        /// HorizontalContentAlignment에 대한 Dependency Property
        /// </summary>
        public static readonly DependencyProperty HorizontalContentAlignmentProperty =
            DependencyProperty.Register("HorizontalContentAlignment",
                                        typeof(System.Windows.HorizontalAlignment),
                                        typeof(PaddingGrid),
                                        new FrameworkPropertyMetadata(System.Windows.HorizontalAlignment.Stretch,
                                                                    FrameworkPropertyMetadataOptions.AffectsArrange,
                                                                    OnHorizontalContentAlignmentChanged));

        /// <summary>
        /// HorizontalContentAlignment의 Get 메서드
        /// </summary>
        public System.Windows.HorizontalAlignment HorizontalContentAlignment
        {
            get
            {
                return (System.Windows.HorizontalAlignment)GetValue(HorizontalContentAlignmentProperty);
            }

            set
            {
                SetValue(HorizontalContentAlignmentProperty, value);
            }
        }

        /// <summary>
        /// HorizontalContentAlignment 속성 변경 이벤트
        /// </summary>
        /// <param name="dependencyObject">Dependency object</param>
        /// <param name="eventArgs">Event argument</param>
        private static void OnHorizontalContentAlignmentChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
            (dependencyObject as PaddingGrid).ApplyHorizontalContentAlignment();
        }

        /// <summary>
        /// Padding에 대한 Dependency Property
        /// </summary>
        public static readonly DependencyProperty CellPaddingProperty =
            DependencyProperty.Register("CellPadding",
                                        typeof(System.Windows.Thickness),
                                        typeof(PaddingGrid),
                                        new FrameworkPropertyMetadata(new Thickness(0, 0, 0, 0), FrameworkPropertyMetadataOptions.AffectsArrange, OnCellPaddingChanged));

        /// <summary>
        /// Padding 속성
        /// </summary>
        public System.Windows.Thickness CellPadding
        {
            // A change reaches ApplyMargin through OnCellPaddingChanged. Children added later get
            // their margin from OnVisualChildrenChanged instead.
            get
            {
                return (System.Windows.Thickness)GetValue(CellPaddingProperty);
            }

            set
            {
                SetValue(CellPaddingProperty, value);
            }
        }

        /// <summary>
        /// CellPadding 속성 변경 이벤트
        /// </summary>
        /// <param name="dependencyObject">Dependency object</param>
        /// <param name="eventArgs">Event argument</param>
        private static void OnCellPaddingChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
            (dependencyObject as PaddingGrid).ApplyMargin();
        }

        /// <summary>
        /// Visual Element 속성 변경 이벤트
        /// </summary>
        /// <param name="visualAdded">추가된 Visual</param>
        /// <param name="visualRemoved">삭제된 Visual</param>
        protected override void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved)
        {
            // Only the added visual is handled. On a removal visualAdded is null, and a child that
            // is not a FrameworkElement also yields null, so both skip every step below.
            var element = visualAdded as FrameworkElement;
            var applyVerticalContentAlignment = true;
            var applyHorizontalContentAlignment = true;

            // While the grid is still initializing, as during XAML loading, a Stretch alignment is
            // not pushed onto children, so alignments they declare themselves survive. Once
            // initialized, both alignments are applied to every added child whatever their value.
            if (this.IsInitialized == false)
            {
                if (this.VerticalContentAlignment == VerticalAlignment.Stretch)
                    applyVerticalContentAlignment = false;

                if (this.HorizontalContentAlignment == HorizontalAlignment.Stretch)
                    applyHorizontalContentAlignment = false;
            }
            // JALDETROFieldChooser children are excluded from alignment and margin changes, so
            // they keep their own layout.
            if (applyVerticalContentAlignment && (element != null) && (element.GetType() != typeof(JALDETROFieldChooser)))
            {
                // The type test is exact, so a class derived from JALDETROFieldChooser is not
                // excluded and does receive alignment and margin.
                this.ApplyVerticalContentAlignment(element);
            }

            if (applyHorizontalContentAlignment && (element != null) && (element.GetType() != typeof(JALDETROFieldChooser)))
            {
                this.ApplyHorizontalContentAlignment(element);
            }

            if ((element != null) && (element.GetType() != typeof(JALDETROFieldChooser)))
            {
                // The margin step does not depend on initialization state, unlike the two
                // alignment steps above.
                this.ApplyMargin(element);
            }
            base.OnVisualChildrenChanged(visualAdded, visualRemoved);
        }
        #endregion

        #region 라인 그리는 메서드
        /// <summary>
        /// OnRender 오버라이드
        /// </summary>
        /// <param name="dc">DrawingContext</param>
        protected override void OnRender(DrawingContext dc)
        {
            // Base rendering runs first, so the cell fills and lines below are painted on top of
            // it.
            base.OnRender(dc);

            // A grid with no definitions still has one implicit cell, so each count is at least 1.
            // The position and line code then uses ActualWidth or ActualHeight for that single row
            // or column.
            var rowCount = Math.Max(this.RowDefinitions.Count, 1);
            var columnCount = Math.Max(this.ColumnDefinitions.Count, 1);

            bool[,] rowCellStatus, columnCellStatus;
            Brush[,] colorStatus, rowBorderBrushs, columnBorderBrushs;

            var spanDatas = this.GetRowLineCellStatus(rowCount, columnCount, out rowCellStatus, out columnCellStatus, out colorStatus, out rowBorderBrushs, out columnBorderBrushs);

            for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
            {
                for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                {
                    // Example: with rows 30 and 40 high, a 100-wide first column and
                    // CellBorderWidth 2, cell (1, 0) starts at (0, 30), inset to (1, 31). It ends
                    // at (100, 70), inset to (99, 69).
                    var topLeft = this.GetTopLeftPositionOfCell(rowIndex, columnIndex);
                    topLeft.X += this.CellBorderWidth / 2;
                    topLeft.Y += this.CellBorderWidth / 2;

                    var bottomRight = this.GetBottomRightPositionOfCell(rowIndex, columnIndex, spanDatas);
                    bottomRight.X -= this.CellBorderWidth / 2;
                    bottomRight.Y -= this.CellBorderWidth / 2;

                    // Cells that no child covers keep a null brush, and DrawRectangle with a null
                    // brush and a null pen paints nothing. For a spanning child, the origin cell's
                    // rectangle covers the whole span, and the other cells the child marked are
                    // filled again with the same brush.
                    dc.DrawRectangle(colorStatus[rowIndex, columnIndex], null, new Rect(topLeft, bottomRight));
                }
            }

            // With zero width no lines are drawn. The background fills above were then left
            // uninset.
            if (this.CellBorderWidth == 0)
                return;

            var totalWidth = 0.0;
            var totalHeight = 0.0;
            var currentHeight = 0.0;

            //수직선 그리기
            for (int columnIndex = 0; columnIndex < columnCount + 1; columnIndex++)
            {
                // There are columnCount + 1 vertical boundaries, including the right outer edge.
                // Each boundary is drawn as one segment per row, so each row's piece can use its
                // own brush. Example: columns 100 and 50 wide put the boundaries at x 0, 100 and
                // 150.
                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    currentHeight = this.RowDefinitions.Count == 0 ? this.ActualHeight : this.RowDefinitions[rowIndex].ActualHeight;
                    // A null entry means no child borders this segment, so it is skipped.
                    if (columnBorderBrushs[columnIndex, rowIndex] != null)
                    {
                        // Each segment is drawn with the brush resolved for its edge, which is
                        // CellBorderColor unless a per-side brush was set. The +0.5 offset centres a
                        // 1px line on a pixel.
                        dc.DrawLine(new Pen(columnBorderBrushs[columnIndex, rowIndex], CellBorderWidth),
                            new Point(totalWidth + 0.5, totalHeight),
                            new Point(totalWidth + 0.5, totalHeight + currentHeight));
                    }

                    totalHeight += currentHeight;
                }
                // The last boundary has no column after it, so x is not advanced beyond it.
                if (columnIndex < columnCount)
                {
                    totalWidth += this.ColumnDefinitions.Count == 0 ? this.ActualWidth : this.ColumnDefinitions[columnIndex].ActualWidth;
                }
                // y restarts at the top for the next boundary.
                totalHeight = 0;
            }

            totalWidth = 0.0;
            totalHeight = 0.0;
            var currentWidth = 0.0;

            //수평선 그리기
            for (int rowIndex = 0; rowIndex < rowCount + 1; rowIndex++)
            {
                // Mirrors the vertical pass: rowCount + 1 horizontal boundaries, each drawn as one
                // segment per column, so each column's piece can use its own brush.
                for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                {
                    currentWidth = this.ColumnDefinitions.Count == 0 ? this.ActualWidth : this.ColumnDefinitions[columnIndex].ActualWidth;
                    if (rowBorderBrushs[rowIndex, columnIndex] != null)
                    {
                        dc.DrawLine(new Pen(rowBorderBrushs[rowIndex, columnIndex], CellBorderWidth),
                            new Point(totalWidth, totalHeight + 0.5),
                            new Point(totalWidth + currentWidth, totalHeight + 0.5));
                    }

                    totalWidth += currentWidth;
                }
                // The bottom outer boundary has no row after it, so y is not advanced beyond it.
                if (rowIndex < rowCount)
                {
                    totalHeight += this.RowDefinitions.Count == 0 ? this.ActualHeight : this.RowDefinitions[rowIndex].ActualHeight;
                }
                // x restarts at the left for the next boundary.
                totalWidth = 0;
            }
        }

        /// <summary>
        /// Cell의 왼쪽 위 좌표
        /// </summary>
        /// <param name="row">Row</param>
        /// <param name="column">Column</param>
        /// <returns>좌표</returns>
        private Point GetTopLeftPositionOfCell(int row, int column)
        {
            // Sums the actual sizes of all rows and columns before the cell. With no definitions
            // only cell (0, 0) is asked for, so both loops are skipped and the origin is returned.
            var totalHeight = 0.0;
            var totalWidth = 0.0;

            for (int rowIndex = 1; rowIndex < row + 1; rowIndex++)
            {
                totalHeight += this.RowDefinitions[rowIndex - 1].ActualHeight;
            }

            for (int columnIndex = 1; columnIndex < column + 1; columnIndex++)
            {
                totalWidth += this.ColumnDefinitions[columnIndex - 1].ActualWidth;
            }

            return new Point(totalWidth, totalHeight);
        }

        /// <summary>
        /// Cell의 오른쪽 아래 좌표
        /// </summary>
        /// <param name="row">Row</param>
        /// <param name="column">Column</param>
        /// <param name="spanDatas">Cell의 Span 정보</param>
        /// <returns>좌표</returns>
        private Point GetBottomRightPositionOfCell(int row, int column, IEnumerable<SpanData> spanDatas)
        {
            var totalHeight = 0.0;
            var totalWidth = 0.0;
            int rowSpan = 1;
            int columnSpan = 1;

            // Only a child whose clamped origin is this exact cell supplies a span, and if several
            // start here the first in Children order is used. Any other cell is sized as one row
            // by one column.
            var spanDataCell = spanDatas.FirstOrDefault(s => s.Row == row && s.Column == column);

            if (spanDataCell != null)
            {
                rowSpan = spanDataCell.RowSpan;
                columnSpan = spanDataCell.ColumnSpan;
            }

            // Sums through the last spanned row. Example: row 0 with RowSpan 2 and row heights 30
            // and 40 ends at 70. Without row definitions the whole ActualHeight is used.
            if (this.RowDefinitions.Count != 0)
                for (int rowIndex = 0; rowIndex < row + rowSpan; rowIndex++)
                {
                    totalHeight += this.RowDefinitions[rowIndex].ActualHeight;
                }
            else
                totalHeight = this.ActualHeight;

            // Same rule for width: the sum runs through the last spanned column, or the whole
            // ActualWidth is used when there are no column definitions.
            if (this.ColumnDefinitions.Count != 0)
                for (int columnIndex = 0; columnIndex < column + columnSpan; columnIndex++)
                {
                    totalWidth += this.ColumnDefinitions[columnIndex].ActualWidth;
                }
            else
                totalWidth = this.ActualWidth;

            return new Point(totalWidth, totalHeight);
        }

        /// <summary>
        /// 배경색을 그리기 위한 Cell의 색 리턴과 라인을 그리기 위한 Cell의 Border관련 정보
        /// </summary>
        /// <param name="rowCount">Gride의 로우 개수</param>
        /// <param name="columnCount">Gride의 컬럼 개수</param>
        /// <param name="rowCellStatus">로우 라인에 색을 칠해야는 셀인지에 대한 판단 정보</param>
        /// <param name="columnCellStatus">컬럼 라인에 색을 칠해야는 셀인지에 대한 판단 정보</param>
        /// <param name="colorStatus">Cell의 배경 색 정보</param>
        /// <param name="rowBorderColors">로우 라인에 색을 칠해야 할 색 정보</param>
        /// <param name="columnBorderColors">컬럼 라인에 색을 칠해야 할 색 정보</param>
        private IEnumerable<SpanData> GetRowLineCellStatus(int rowCount, int columnCount, out bool[,] rowCellStatus, out bool[,] columnCellStatus, out Brush[,] colorStatus, out Brush[,] rowBorderColors, out Brush[,] columnBorderColors)
        {
            // Each child's clamped placement is collected here and returned for OnRender's
            // rectangle sizing.
            List<SpanData> spanData = new List<SpanData>();

            rowCellStatus = new bool[rowCount, columnCount];
            columnCellStatus = new bool[rowCount, columnCount];

            colorStatus = new Brush[rowCount, columnCount];
            // The edge arrays have one more boundary than there are cells. rowBorderColors is
            // indexed [horizontal boundary, column] and columnBorderColors [vertical boundary,
            // row], so index 0 is the top or left outer edge and the last index is the bottom or
            // right one.
            rowBorderColors = new Brush[rowCount + 1, columnCount];
            columnBorderColors = new Brush[columnCount + 1, rowCount];

            // Children are visited in order. Where children share an edge, a later explicit brush
            // replaces an earlier one, but the CellBorderColor fallback only fills a slot that is
            // still empty and never replaces anything.
            foreach (UIElement element in this.Children)
            {
                int row = System.Windows.Controls.Grid.GetRow(element);
                int column = System.Windows.Controls.Grid.GetColumn(element);
                // Out-of-range Grid.Row or Grid.Column values are pulled back to the last row or
                // column. Example: Grid.Row 5 in a 3-row grid is treated as row 2.
                if (row > rowCount - 1)
                {
                    row = rowCount - 1;
                }

                if (column > columnCount - 1)
                {
                    column = columnCount - 1;
                }

                int rowSpan = System.Windows.Controls.Grid.GetRowSpan(element);
                int columnSpan = System.Windows.Controls.Grid.GetColumnSpan(element);


                // Spans that run past the last definition are cut back to fit. Example: row 1 with
                // RowSpan 5 in a 3-row grid becomes RowSpan 2. The row + rowSpan boundary index
                // used below therefore stays inside the edge arrays.
                if (row + rowSpan > (this.RowDefinitions.Count == 0 ? 1 : this.RowDefinitions.Count))
                {
                    rowSpan = this.RowDefinitions.Count - row;
                }

                if (column + columnSpan > (this.ColumnDefinitions.Count == 0 ? 1 : this.ColumnDefinitions.Count))
                {
                    columnSpan = this.ColumnDefinitions.Count - column;
                }

                spanData.Add(new SpanData { Column = column, Row = row, ColumnSpan = columnSpan, RowSpan = rowSpan });

                Brush cellColor = GetCellColor(element);

                var borderColors = new BorderColor
                {
                    Left = GetLeftBrush(element),
                    Top = GetTopBrush(element),
                    Right = GetRightBrush(element),
                    Bottom = GetBottomBrush(element)
                };

                // Walks the child's first row across its spanned columns. It marks those cells,
                // gives them the child's background, and resolves the top edge at boundary row and
                // the bottom edge at boundary row + rowSpan.
                for (int spanIndex = 0; spanIndex < columnSpan; spanIndex++)
                {
                    rowCellStatus[row, column + spanIndex] = true;
                    colorStatus[row, column + spanIndex] = cellColor;

                    if (borderColors.Top != null)
                    {
                        rowBorderColors[row, column + spanIndex] = borderColors.Top;
                    }
                    else if (rowBorderColors[row, column + spanIndex] == null)
                    {
                        rowBorderColors[row, column + spanIndex] = this.CellBorderColor;
                    }

                    if (borderColors.Bottom != null)
                    {
                        rowBorderColors[row + rowSpan, column + spanIndex] = borderColors.Bottom;
                    }
                    else if (rowBorderColors[row + rowSpan, column + spanIndex] == null)
                    {
                        rowBorderColors[row + rowSpan, column + spanIndex] = this.CellBorderColor;
                    }
                }

                // Walks the child's first column down its spanned rows, resolving the left edge at
                // boundary column and the right edge at boundary column + columnSpan. Interior
                // cells of a span of at least 2 by 2 are marked by neither loop; the origin cell's
                // rectangle in OnRender covers them.
                for (int spanIndex = 0; spanIndex < rowSpan; spanIndex++)
                {
                    columnCellStatus[row + spanIndex, column] = true;
                    colorStatus[row + spanIndex, column] = cellColor;

                    if (borderColors.Left != null)
                    {
                        columnBorderColors[column, row + spanIndex] = borderColors.Left;
                    }
                    else if (columnBorderColors[column, row + spanIndex] == null)
                    {
                        columnBorderColors[column, row + spanIndex] = this.CellBorderColor;
                    }

                    if (borderColors.Right != null)
                    {
                        columnBorderColors[column + columnSpan, row + spanIndex] = borderColors.Right;
                    }
                    else if (columnBorderColors[column + columnSpan, row + spanIndex] == null)
                    {
                        columnBorderColors[column + columnSpan, row + spanIndex] = this.CellBorderColor;
                    }
                }
            }
            // The edge and colour arrays are returned through the out parameters; only the span
            // list is the return value.
            return spanData;
        }
        #endregion
    }
}
