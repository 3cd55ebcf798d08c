/*
 * Converts strings to doubles and back using the invariant culture, so the dot is the decimal
 * separator whatever the UI culture is.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace JALDETRO.UIFramework.WPFConverter
{
    public class StringToDoubleConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strValue = value as string;
            // A value that is not a string, or text that fails to parse in the catch below, yields
            // null rather than an exception.
            if (strValue == null) return null;

            double dResult = 0;
            try
            {
                dResult= double.Parse(strValue, CultureInfo.InvariantCulture);
            }
            catch { return null; }
            return dResult;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a boxed double yields text; any other value, a boxed int included, fails the
            // as-conversion and returns null. A parameter is used as a numeric format string, so
            // "F2" turns 3.14159 into "3.14".
            double? dValue= value as double?;
            if (!dValue.HasValue) return null;

            if (parameter == null)
            {
                return dValue.Value.ToString(CultureInfo.InvariantCulture);
            }
            return dValue.Value.ToString(parameter.ToString(), CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
