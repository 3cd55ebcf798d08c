using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework.FxExtension
{
    /// <summary>
    /// XML (de)serialisation of objects to and from strings.
    /// </summary>
    public static class SerializationExtension
    {
        public static string ObjectToString(this object value)
        {
            var builder = new StringBuilder();
            using (var writer = new StringWriter(builder))
            {
                new XmlSerializer(value.GetType()).Serialize(writer, value);
            }
            return builder.ToString();
        }

        public static T StringToObject<T>(this string xml)
        {
            using (var reader = new XmlTextReader(new StringReader(xml)) { XmlResolver = null })
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
