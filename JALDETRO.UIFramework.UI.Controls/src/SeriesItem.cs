/*
 * Holds the settings for one chart series: its chart type, data source, label name, a per-point
 * colour flag and a data-mapping string. The mapping string is never set directly. Assigning a
 * DataMapping_Type to the write-only DataMappingType property selects one of a fixed set of
 * strings, which is then read back through DataMapping. ChartHelper.GetDefaultMappingType produces
 * values that this setter handles.
 */
using System.Windows;
using Infragistics.Windows.Chart;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class SeriesItem
    {
        /// <summary>
        /// Stays null until DataMappingType is assigned a listed value. Assigning a value that has
        /// no case below leaves the previous string in place.
        /// </summary>
        private string _DataMapping;
        public ChartType ChartType { get; set; }
        public string DataMapping { get { return _DataMapping; } }
        /// <summary>
        /// Has no getter, so the chosen kind cannot be read back; only the string it produced is
        /// available, through DataMapping.
        /// </summary>
        public DataMapping_Type DataMappingType
        {
            set
            {
                // Each string lists entries of the form "Name = Name" separated by semicolons. The
                // cases are grouped by the fields that the chart kind needs.
                switch (value)
                {
                    // The _Value variants of the single-value chart kinds map only Value, with no
                    // label.
                    case DataMapping_Type.Pie_Value:
                    case DataMapping_Type.Line_Value:
                    case DataMapping_Type.Area_Value:
                    case DataMapping_Type.Column_Value:
                    case DataMapping_Type.Bar_Value:
                    case DataMapping_Type.Doughnut_Value:
                    case DataMapping_Type.Cylinder_Value:
                    case DataMapping_Type.CylinderBar_Value:
                    case DataMapping_Type.Spline_Value:
                    case DataMapping_Type.StackedColumn_Value:
                    case DataMapping_Type.StackedBar_Value:
                    case DataMapping_Type.StackedArea_Value:
                    case DataMapping_Type.StackedCylinder_Value:
                    case DataMapping_Type.StackedCylinderBar_Value:
                    case DataMapping_Type.Stacked100Column_Value:
                    case DataMapping_Type.Stacked100Cylinder_Value:
                    case DataMapping_Type.Stacked100CylinderBar_Value:
                    case DataMapping_Type.Stacked100Bar_Value:
                    case DataMapping_Type.Stacked100Area_Value:
                    case DataMapping_Type.Point_Value:
                        _DataMapping = "Value = Value";
                        return;

                    // The plain single-value kinds add a label to the value. ChartHelper returns
                    // this group for Column and the other single-value chart types.
                    case DataMapping_Type.Pie:
                    case DataMapping_Type.Line:
                    case DataMapping_Type.Area:
                    case DataMapping_Type.Column:
                    case DataMapping_Type.Bar:
                    case DataMapping_Type.Doughnut:
                    case DataMapping_Type.Cylinder:
                    case DataMapping_Type.CylinderBar:
                    case DataMapping_Type.Spline:
                    case DataMapping_Type.StackedColumn:
                    case DataMapping_Type.StackedBar:
                    case DataMapping_Type.StackedArea:
                    case DataMapping_Type.StackedCylinder:
                    case DataMapping_Type.StackedCylinderBar:
                    case DataMapping_Type.Stacked100Column:
                    case DataMapping_Type.Stacked100Cylinder:
                    case DataMapping_Type.Stacked100CylinderBar:
                    case DataMapping_Type.Stacked100Bar:
                    case DataMapping_Type.Stacked100Area:
                    case DataMapping_Type.Point:
                        _DataMapping = "Label = Label; Value = Value";
                        return;

                    // Bubble needs a radius as well as its coordinates, and the XYZ variant adds
                    // ValueZ. For example, ChartHelper.GetDefaultMappingType(true,
                    // ChartType.Bubble) leads to the second string.
                    case DataMapping_Type.Bubble_XYValue_Radius:
                        _DataMapping = "ValueX = ValueX; ValueY = ValueY; Radius = Radius";
                        return;
                    case DataMapping_Type.Bubble_XYZValue_Radius:
                        _DataMapping = "ValueX = ValueX; ValueY = ValueY; ValueZ = ValueZ; Radius = Radius";
                        return;

                    // Scatter and ScatterLine share their strings, which differ only in whether
                    // ValueZ is included.
                    case DataMapping_Type.Scatter_XYValue:
                    case DataMapping_Type.ScatterLine_XYValue:
                        _DataMapping = "ValueX = ValueX; ValueY = ValueY";
                        return;
                    case DataMapping_Type.Scatter_XYZValue:
                    case DataMapping_Type.ScatterLine_XYZValue:
                        _DataMapping = "ValueX = ValueX; ValueY = ValueY; ValueZ = ValueZ";
                        return;

                    // Stock and Candlestick share the four price fields, and the _Label variants
                    // append Label. ChartHelper picks the _Label variants by default.
                    case DataMapping_Type.Stock_High_Low_Open_Close:
                    case DataMapping_Type.Candlestick_High_Low_Open_Close:
                        _DataMapping = "High = High; Low = Low; Open = Open; Close = Close";
                        return;
                    case DataMapping_Type.Stock_High_Low_Open_Close_Label:
                    case DataMapping_Type.Candlestick_High_Low_Open_Close_Label:
                        _DataMapping = "High = High; Low = Low; Open = Open; Close = Close; Label = Label";
                        return;

                }
            }
        }
        public object DataSource { get; set; }
        public string LabelName { get; set; }
        public bool UseDataPointColor { get; set; }
    }
}
