/*
 * Converts an integer slider position into a zoom factor and back, using two linear segments.
 * Positions 0 to 50 span 10 to 100 percent, and positions above 50 add 6 percent per step. For
 * example, 25 gives 55 percent (returned as 0.55) and 75 gives 250 percent (2.5).
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace JALDETRO.UIFramework.WPFConverter
{
    public class OfficeZoomValueConverter : IValueConverter
    {

        #region IValueConverter 成员

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double ratio = (int)value;
            double intValue = 0;
            if (ratio >= 0 && ratio <= 50)
            {
                intValue = (10.0 + (90.0 * ratio / 50));
            }
            else
            {
                intValue = (100.0 + (300.0 * (ratio - 50) / 50));
            }
            // With the parameter "Percentage", in any letter case, the percent is returned as a
            // truncated int instead of a factor.
            if (parameter != null && parameter.ToString().Equals("Percentage", StringComparison.OrdinalIgnoreCase))
            {
                return (int)intValue;
            }
            return intValue / 100.0;
        }


        /// <summary>
        /// Always treats value as a factor, whatever parameter was used, and inverts the matching
        /// segment. For example, 2.5 becomes 250 percent, then (250 − 100)·50/300 + 50 = 75, and
        /// the result is returned as a double.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var val = (double)value * 100;

            if (val >= 0 && val <= 100)
            {
                return ((val) - 10.0) * 50.0 / 90.0;
            }
            return ((val) - 100.0) * 50.0 / 300.0 + 50;
        }

        #endregion
    }
}
