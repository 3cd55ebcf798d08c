/*
 * A XAML value serializer that reports every value as convertible in both directions, while
 * turning any string into null and any object into string.Empty.
 */
using System.Windows.Markup;

namespace JALDETRO.UIFramework.WPFConverter
{
    public class StringToTypeSerializer : ValueSerializer
    {
        #region ValueSerializer Members

        public override bool CanConvertFromString(string value, IValueSerializerContext context)
        {
            return true;
        }

        public override bool CanConvertToString(object value, IValueSerializerContext context)
        {
            return true;
        }

        public override object ConvertFromString(string value, IValueSerializerContext context)
        {
            return null;
        }

        public override string ConvertToString(object value, IValueSerializerContext context)
        {
            return string.Empty;
        }

        #endregion
    }
}
