using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Xml;
using JALDETRO.UIFramework.LoggerTrace;

namespace App.Serialization
{
	/// <summary>
	/// This class contains methods for handling serialization and deserialization in native .net format.
	/// </summary>
	public class SerializationHelper
	{
		/// <summary>
		/// This method will serialize the object by using default values.
		/// </summary>
		/// <param name="value">object that needs to be Serialize.</param>
		/// <returns>Returns Serialized object.</returns>
		public static String Serialize(object value)
		{
			var serializer = new XmlSerializer(value.GetType());
			return SerializeWith(serializer, value);
		}

		/// <summary>
		/// This method will serialize the object by using XmlSerializer that will be passed as argument.
		/// </summary>
		/// <param name="serializer">XmlSerializer used to serialize</param>
		/// <param name="value">Object that needs to be Serialize.</param>
		/// <returns>Returns Serialized object.</returns>
		public static string SerializeWith(XmlSerializer serializer, object value)
		{
			StringBuilder builder = new StringBuilder();
			StringWriter stringWriter = new StringWriter(builder);
			XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter);
			serializer.Serialize(xmlWriter, value);
			xmlWriter.Flush();
			return builder.ToString();
		}

		/// <summary>
		/// This method will serialize the object on path that will be passed as argument.
		/// </summary>
		/// <typeparam name="T">type of object that is being serialize.</typeparam>
		/// <param name="path">The path on which serialized file is to be written</param>
		/// <param name="value">Object that needs to be Serialize.</param>
		public static void SaveToFile<T>(string path, T value)
		{
			FileStream stream;
			if (File.Exists(path))
				File.Delete(path);
			stream = new FileStream(path, FileMode.CreateNew);

			try
			{
				using (StreamWriter writer = new StreamWriter(stream))
				{
					XmlSerializer serializer = new XmlSerializer(typeof(T));
					XmlWriterSettings settings = new XmlWriterSettings();
					settings.Indent = true;
					XmlWriter xmlWriter = XmlWriter.Create(writer, settings);
					serializer.Serialize(xmlWriter, value);
				}
			}
			finally
			{
				if (stream != null)
					stream.Dispose();
			}
		}

		/// <summary>
		/// This method will serialize the object in binary format.
		/// </summary>
		/// <typeparam name="T">type of object that is being serialize.</typeparam>
		/// <param name="value">Object that needs to be Serialize.</param>
		/// <returns>Returns Serialized binary object.</returns>
		public static Byte[] SerializeBinary<T>(T value) where T : class
		{
			Byte[] data;
			using (MemoryStream stream = new MemoryStream())
			{
				BinaryFormatter formatter = new BinaryFormatter();
				formatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
				formatter.TypeFormat = System.Runtime.Serialization.Formatters.FormatterTypeStyle.TypesAlways;
				formatter.Serialize(stream, value);
				stream.Position = 0;
				data = new byte[stream.Length];
				stream.Read(data, 0, (int)stream.Length);
			}
			return data;
		}

		#region To Deserialize

		/// <summary>
		/// This method will deserialize the object by using string contains serialize data.
		/// </summary>
		/// <typeparam name="T">Type of object that is being deserialize.</typeparam>
		/// <param name="xml">String contains serialize data.</param>
		/// <returns>Returns Deserialized Object.</returns>
		public static T DeserializeXml<T>(String xml) where T : class
		{
			var serializer = new XmlSerializer(typeof(T));
			StringReader stringReader = new StringReader(xml);
			XmlTextReader xmlReader = new XmlTextReader(stringReader);
			xmlReader.XmlResolver = null;
			return (T)serializer.Deserialize(xmlReader);
		}

		/// <summary>
		/// This method will deserialize the object by using path of a serialize file.
		/// </summary>
		/// <typeparam name="T">Type of object that is being deserialize.</typeparam>
		/// <param name="path">Path of the serialize file.</param>
		/// <returns>Returns Deserialized Object.</returns>
		public static T LoadFromFile<T>(String path) where T : class
		{
			T result;
			if (!File.Exists(path))
				return default(T);

			using (FileStream stream = new FileStream(path, FileMode.Open))
			{
				using (StreamReader reader = new StreamReader(stream))
				{
					XmlSerializer serializer = new XmlSerializer(typeof(T));
					XmlTextReader xmlReader = new XmlTextReader(reader);
					xmlReader.XmlResolver = null;

					result = (T)serializer.Deserialize(xmlReader);
				}
				return result;
			}
		}
		/// <summary>
		/// This method will deserialize the object by using binary of serialize object.
		/// </summary>
		/// <typeparam name="T">Type of object that is being deserialize.</typeparam>
		/// <param name="data">Binary of serialize object.</param>
		/// <returns>Returns Deserialized Object.</returns>
		public static T DeserializeBinary<T>(Byte[] data) where T : class
		{
			T result;
			using (MemoryStream stream = new MemoryStream(data))
			{
				var xformatter = new BinaryFormatter();
				xformatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
				xformatter.TypeFormat = System.Runtime.Serialization.Formatters.FormatterTypeStyle.TypesAlways;
				xformatter.Binder = new ExpectedAssemblyBinder(typeof(T).Assembly);
				result = xformatter.Deserialize(stream) as T;
			}
			return result;
		}

		/// <summary>
		/// Lets the data name only types of the expected type's own assembly; any other type stops
		/// the deserialization. Primitives and strings are read without the binder.
		/// </summary>
		private sealed class ExpectedAssemblyBinder : SerializationBinder
		{
			private readonly Assembly expected;

			public ExpectedAssemblyBinder(Assembly expected)
			{
				this.expected = expected;
			}

			public override Type BindToType(string assemblyName, string typeName)
			{
				Type type = null;
				if (new AssemblyName(assemblyName).Name == this.expected.GetName().Name)
					type = this.expected.GetType(typeName);
				if (type == null)
					throw new SerializationException("Type not expected: " + typeName + ", " + assemblyName);
				return type;
			}
		}
		#endregion

	}
}
