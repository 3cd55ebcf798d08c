using System.Linq;
using System.Runtime.Serialization;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// A detail business division (MenuDtailBizdivVO) of the session, as a worker's view reads it.
  /// </summary>
  [DataContract]
  public class MenuDtailBizdivTemplate
  {
    /// <summary>"Y": the division may only search.</summary>
    [DataMember]
    public string SchXuseYn { get; set; }

    /// <summary>Null in, null out.</summary>
    public static MenuDtailBizdivTemplate[] Convert(MenuDtailBizdivVOCollection items)
    {
      if (items == null) return null;
      return items.Select(i => new MenuDtailBizdivTemplate { SchXuseYn = i.schXuseYn }).ToArray();
    }
  }
}
