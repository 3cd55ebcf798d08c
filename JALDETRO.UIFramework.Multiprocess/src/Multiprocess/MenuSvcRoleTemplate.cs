using System.Linq;
using System.Runtime.Serialization;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// A menu's service role (MenuSvcRoleVO) as it travels to a worker.
  /// </summary>
  [DataContract]
  public class MenuSvcRoleTemplate
  {
    [DataMember]
    public string ServiceCode { get; set; }

    [DataMember]
    public string ServiceName { get; set; }

    [DataMember]
    public string ServiceRoleName { get; set; }

    /// <summary>조회 1, 조회+등록 2</summary>
    [DataMember]
    public string SvcUseLimitTpcd { get; set; }

    /// <summary>"1": downloads are limited.</summary>
    [DataMember]
    public string DatsSecuSetupTpcd { get; set; }

    public static MenuSvcRoleTemplate Convert(MenuSvcRoleVO role)
    {
      if (role == null) return null;
      return new MenuSvcRoleTemplate
      {
        ServiceCode = role.svcCd,
        ServiceName = role.svcNm,
        ServiceRoleName = role.svcRoleNm,
        SvcUseLimitTpcd = role.svcUseLimitTpcd,
        DatsSecuSetupTpcd = role.datsSecuSetupTpcd,
      };
    }

    public static MenuSvcRoleTemplate[] Convert(MenuSvcRoleVOCollection roles)
    {
      if (roles == null) return null;
      return roles.Select(r => Convert(r)).ToArray();
    }
  }
}
