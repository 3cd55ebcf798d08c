using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// Everything a worker needs to build and show one view: main fills it (Create, then ViewManager adds
  /// the type name, title and screen settings) and sends it with CreateView; the worker's view host
  /// keeps it, and the view's buttons and grids read it.
  /// </summary>
  [DataContract]
  public class ViewContext
  {
    /// <summary>The menu code, or the web host's key for a menu with a Url.</summary>
    [DataMember]
    public string ViewKey { get; set; }

    /// <summary>The view's type in its module.</summary>
    [DataMember]
    public string FullTypeName { get; set; }

    [DataMember]
    public string ViewTitle { get; set; }

    [DataMember]
    public long MenuSeq { get; set; }

    /// <summary>The code of the open program; it names the program in logs and its grid layout files.</summary>
    [DataMember]
    public string ActivatedCode { get; set; }

    [DataMember]
    public string Url { get; set; }

    /// <summary>The view opens in a window of its own instead of a tab.</summary>
    [DataMember]
    public bool NewWindow { get; set; }

    [DataMember]
    public double InitX { get; set; }

    [DataMember]
    public double InitY { get; set; }

    [DataMember]
    public double InitWidth { get; set; }

    [DataMember]
    public double InitHeight { get; set; }

    [DataMember]
    public UserSessionT UserSession { get; set; }

    /// <summary>The service role the menu was opened with.</summary>
    [DataMember]
    public MenuSvcRoleTemplate MenuServiceRole { get; set; }

    [DataMember]
    public MenuSvcRoleTemplate[] UsableServiceRoles { get; set; }

    [DataMember]
    public OpenParameters OpenParameters { get; set; }

    [DataMember]
    public ObservableCollection<JALDETROProgramSetting> ViewFunctionSettings { get; set; }

    /// <summary>False shows the "not authorised" warning over the view.</summary>
    [DataMember]
    public bool IsValidView { get; set; }

    [DataMember]
    public bool IsSearchOnly { get; set; }

    [DataMember]
    public bool IsManager { get; set; }

    [DataMember]
    public bool IsLimitDownload { get; set; }

    [DataMember]
    public bool isPrivacyProgram { get; set; }

    /// <summary>공인인증서 사용대상 여부 ("Y")</summary>
    [DataMember]
    public string UseChargrCfmObjYn { get; set; }

    /// <summary>공인인증서 사용 시점 구분 ("1" on open, "2" on the button)</summary>
    [DataMember]
    public string UseChargrCfmPoinTpcd { get; set; }

    /// <summary>다른업무책임자승인가능여부</summary>
    [DataMember]
    public string ExtUseMgrInputPossYn { get; set; }

    /// <summary>
    /// The context of a view opened from a menu. The menu gives the sequence, title, Url, certificate
    /// settings and service roles (those set on it when it was opened); the title may be replaced by
    /// the caller.
    /// </summary>
    public static ViewContext Create(string viewKey, MenuT menu, UserT user, UserSessionT userSession, OpenParameters openParameters, bool newWindow)
    {
      var context = new ViewContext
      {
        ViewKey = viewKey,
        ActivatedCode = viewKey,
        UserSession = userSession,
        OpenParameters = openParameters,
        NewWindow = newWindow,
      };

      if (menu != null)
      {
        context.MenuSeq = menu.MenuSeq;
        context.ViewTitle = menu.Text;
        context.Url = menu.Url;
        context.UseChargrCfmObjYn = menu.UseChargrCfmObjYn;
        context.UseChargrCfmPoinTpcd = menu.UseChargrCfmPoinTpcd;
        context.MenuServiceRole = MenuSvcRoleTemplate.Convert(menu.SelectedServiceRole as MenuSvcRoleVO);
        context.UsableServiceRoles = MenuSvcRoleTemplate.Convert(menu.UsableServiceRole as MenuSvcRoleVOCollection);
      }

      return context;
    }
  }
}
