using System.Runtime.Serialization;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// An account of a service role (MenuSvcRoleAcVO) as main returns it to a worker.
  /// </summary>
  [DataContract]
  public class AccountInfo
  {
    [DataMember]
    public string Acopno { get; set; }

    [DataMember]
    public string Acopseq { get; set; }

    [DataMember]
    public string Accacd { get; set; }

    [DataMember]
    public string AccountName { get; set; }
  }
}
