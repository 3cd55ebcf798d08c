using System.Runtime.Serialization;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// A common code value as main returns it to a worker (the wire form of UI.CommonCodeT).
  /// </summary>
  [DataContract]
  public class CommonCode
  {
    [DataMember]
    public string CodeID { get; set; }

    [DataMember]
    public string CodeValue { get; set; }

    [DataMember]
    public string CodeValueDescription { get; set; }
  }
}
