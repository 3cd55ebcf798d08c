using System.IO;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// The input a view is opened with (DialogParameter.Input), in a form that crosses the process
  /// boundary: the object serialized with its type names.
  /// </summary>
  [DataContract]
  public class OpenParameters
  {
    [DataMember]
    public byte[] Data { get; set; }
  }

  /// <summary>
  /// Converts a view's input to OpenParameters and back. The input's type must be serializable
  /// (DataContract or Serializable) and loadable in the worker.
  /// </summary>
  public static class OpenParameter
  {
    /// <summary>Null in, null out.</summary>
    public static OpenParameters To(object input)
    {
      if (input == null) return null;
      using (var stream = new MemoryStream())
      {
        new NetDataContractSerializer().WriteObject(stream, input);
        return new OpenParameters { Data = stream.ToArray() };
      }
    }

    /// <summary>Null in, null out.</summary>
    public static object To(OpenParameters parameters)
    {
      if (parameters == null || parameters.Data == null) return null;
      using (var stream = new MemoryStream(parameters.Data))
      {
        return new NetDataContractSerializer().ReadObject(stream);
      }
    }
  }
}
