/*
 * Offers static chart helpers that share no state: a lookup from a chart type and a 3D flag to a
 * default data-mapping kind, two depth-first visual-tree searches that return the first descendant
 * of an exact type or with a given Name, and a factory for a three-line tool tip. Both searches
 * apply each element's template before reading its children, so they also reach parts that control
 * templates create.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Infragistics.Windows.Chart;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class ChartHelper
    {
        /// <summary>
        /// Picks the data-mapping kind a series of the given chart type starts with. Every value it
        /// can return has a case in SeriesItem.DataMappingType, so the result can be assigned there
        /// directly. For example, (false, ChartType.Bubble) gives Bubble_XYValue_Radius, which that
        /// setter turns into "ValueX = ValueX; ValueY = ValueY; Radius = Radius".
        /// </summary>
        public static DataMapping_Type GetDefaultMappingType(bool IsView3D, ChartType charttype)
        {
            // Column is both the starting value and the default branch, so any chart type without
            // a case of its own yields Column.
            DataMapping_Type _DataType = DataMapping_Type.Column;
            switch (charttype)
            {
                case ChartType.Area:
                    _DataType = DataMapping_Type.Area;
                    break;
                case ChartType.Bar:
                    _DataType = DataMapping_Type.Bar;
                    break;
                case ChartType.Bubble:
                    // Only Bubble, Scatter and ScatterLine depend on IsView3D. With the flag set
                    // they get the variant that carries a Z value, and otherwise the X/Y variant;
                    // every other chart type ignores the flag.
                    if (IsView3D)
                    {
                        _DataType = DataMapping_Type.Bubble_XYZValue_Radius;
                    }
                    else
                    {
                        _DataType = DataMapping_Type.Bubble_XYValue_Radius;
                    }
                    break;
                // Candlestick, and Stock below, map to the variants that include a label. Their
                // mapping string therefore ends with "Label = Label", and the variants without a
                // label are never returned here.
                case ChartType.Candlestick:
                    _DataType = DataMapping_Type.Candlestick_High_Low_Open_Close_Label;
                    break;
                case ChartType.Column:
                    _DataType = DataMapping_Type.Column;
                    break;
                case ChartType.Cylinder:
                    _DataType = DataMapping_Type.Cylinder;
                    break;
                case ChartType.CylinderBar:
                    _DataType = DataMapping_Type.CylinderBar;
                    break;
                case ChartType.Doughnut:
                    _DataType = DataMapping_Type.Doughnut;
                    break;
                case ChartType.Line:
                    _DataType = DataMapping_Type.Line;
                    break;
                case ChartType.Pie:
                    _DataType = DataMapping_Type.Pie;
                    break;
                case ChartType.Point:
                    _DataType = DataMapping_Type.Point;
                    break;
                case ChartType.Scatter:
                    if (IsView3D)
                    {
                        _DataType = DataMapping_Type.Scatter_XYZValue;
                    }
                    else
                    {
                        _DataType = DataMapping_Type.Scatter_XYValue;
                    }
                    break;
                case ChartType.ScatterLine:
                    if (IsView3D)
                    {
                        _DataType = DataMapping_Type.ScatterLine_XYZValue;
                    }
                    else
                    {
                        _DataType = DataMapping_Type.ScatterLine_XYValue;
                    }
                    break;
                case ChartType.Spline:
                    _DataType = DataMapping_Type.Spline;
                    break;
                case ChartType.Stacked100Area:
                    _DataType = DataMapping_Type.Stacked100Area;
                    break;
                case ChartType.Stacked100Bar:
                    _DataType = DataMapping_Type.Stacked100Bar;
                    break;
                case ChartType.Stacked100Column:
                    _DataType = DataMapping_Type.Stacked100Column;
                    break;
                case ChartType.Stacked100Cylinder:
                    _DataType = DataMapping_Type.Stacked100Cylinder;
                    break;
                case ChartType.Stacked100CylinderBar:
                    _DataType = DataMapping_Type.Stacked100CylinderBar;
                    break;
                case ChartType.StackedArea:
                    _DataType = DataMapping_Type.StackedArea;
                    break;
                case ChartType.StackedBar:
                    _DataType = DataMapping_Type.StackedBar;
                    break;
                case ChartType.StackedColumn:
                    _DataType = DataMapping_Type.StackedColumn;
                    break;
                case ChartType.StackedCylinder:
                    _DataType = DataMapping_Type.StackedCylinder;
                    break;
                case ChartType.StackedCylinderBar:
                    _DataType = DataMapping_Type.StackedCylinderBar;
                    break;
                case ChartType.Stock:
                    _DataType = DataMapping_Type.Stock_High_Low_Open_Close_Label;
                    break;
                default:
                    _DataType = DataMapping_Type.Column;
                    break;
            }
            return _DataType;
        }

        /// <summary>
        /// Walks the visual tree below dobj depth-first, testing each node before its children and
        /// taking children in index order. It returns the first node whose runtime type is exactly
        /// T, or null for a null start or when nothing matches. Because the test is GetType() ==
        /// typeof(T), an instance of a class derived from T does not match.
        /// </summary>
        public static T FindChildElementByType<T>(DependencyObject dobj) where T : DependencyObject
        {
            if (dobj != null)
            {
                if (dobj.GetType() == typeof(T))
                {
                    return (T)dobj;
                }
                // Applying the template first builds the children that a control template defines,
                // so VisualTreeHelper reports them even when the template had not been applied
                // yet.
                if (dobj is FrameworkElement)
                    (dobj as FrameworkElement).ApplyTemplate();
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(dobj); i++)
                {
                    DependencyObject objFind = (DependencyObject)FindChildElementByType<T>(VisualTreeHelper.GetChild(dobj, i));
                    if (objFind != null)
                    {
                        return (T)objFind;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Uses the same depth-first walk and template step as FindChildElementByType, but matches
        /// on the Name property read through GetValue. It returns the first node whose name
        /// matches, or null.
        /// </summary>
        public static DependencyObject FindChildElementByName(DependencyObject dobj, string strName)
        {
            if (dobj != null)
            {
                object oValue = dobj.GetValue(FrameworkElement.NameProperty);
                // The comparison is ordinal and case-sensitive. A null strName never matches,
                // because Equals(null) returns false, so the search then visits the whole tree and
                // returns null.
                if (oValue != null && oValue.ToString().Equals(strName))
                {
                    return dobj;
                }
                if (dobj is FrameworkElement)
                    (dobj as FrameworkElement).ApplyTemplate();
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(dobj); i++)
                {
                    DependencyObject objFind = FindChildElementByName(VisualTreeHelper.GetChild(dobj, i), strName);
                    if (objFind != null)
                    {
                        return objFind;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Builds a new ToolTip on each call. Its content is a Grid holding a vertical StackPanel
        /// of three TextBlocks: the subject in bold and centred, then the X line and the Y line.
        /// The return type is object, so callers can assign it straight to a ToolTip property.
        /// </summary>
        public static object SetToolTip(string subject, string xValue, string yValue)
        {
            ToolTip Result = new ToolTip() { Background = Brushes.SeaShell };
            Grid grd = new Grid();
            StackPanel panel = new StackPanel();
            TextBlock tbxSubject = new TextBlock();
            TextBlock tbxX = new TextBlock();
            TextBlock tbxY = new TextBlock();

            tbxSubject.FontWeight = FontWeights.Bold;
            tbxSubject.HorizontalAlignment = HorizontalAlignment.Center;

            tbxSubject.Text = subject;
            // The X and Y values are shown as passed, after a circled-letter prefix; a null value
            // yields only the prefix.
            tbxX.Text = "Ⓧ : " + xValue;
            tbxY.Text = "Ⓨ : " + yValue;

            panel.Children.Add(tbxSubject);
            panel.Children.Add(tbxX);
            panel.Children.Add(tbxY);
            grd.Children.Add(panel);
            Result.Content = grd;
            return Result;
        }
    }//class
}
