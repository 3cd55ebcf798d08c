using System;
using System.Runtime.Serialization;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// The web-service session of the main process (CommunicationData), handed to a worker so that its
  /// own service calls carry the same cookie and keys, and its views the user's authority and login type.
  /// </summary>
  [DataContract]
  public class CommunicationContext
  {
    [DataMember]
    public string SharedCookie { get; set; }

    [DataMember]
    public string ServerEnSessionKey { get; set; }

    [DataMember]
    public string ServerSSID { get; set; }

    [DataMember]
    public bool IsWebServiceEnabled { get; set; }

    [DataMember]
    public bool IsWebDebugMode { get; set; }

    [DataMember]
    public bool IsTransSplunk { get; set; }

    [DataMember]
    public string HostName { get; set; }

    [DataMember]
    public string AppBrowserGuid { get; set; }

    [DataMember]
    public string UserEqNum { get; set; }

    [DataMember]
    public DateTime AppDateTime { get; set; }

    [DataMember]
    public ChangeAuthorityDiv SwitchUserAccs { get; set; }

    [DataMember]
    public LoginType UserLoginType { get; set; }

    /// <summary>Main: the current values of CommunicationData.</summary>
    public static CommunicationContext Capture()
    {
      return new CommunicationContext
      {
        SharedCookie = CommunicationData.SharedCookie,
        ServerEnSessionKey = CommunicationData.ServerEnSessionKey,
        ServerSSID = CommunicationData.ServerSSID,
        IsWebServiceEnabled = CommunicationData.IsWebServiceEnabled,
        IsWebDebugMode = CommunicationData.IsWebDebugMode,
        IsTransSplunk = CommunicationData.IsTransSplunk,
        HostName = CommunicationData.HostName,
        AppBrowserGuid = CommunicationData.AppBrowserGuid,
        UserEqNum = CommunicationData.UserEqNum,
        AppDateTime = CommunicationData.AppDateTime,
        SwitchUserAccs = CommunicationData.SwitchUserAccs,
        UserLoginType = CommunicationData.UserLoginType,
      };
    }

    /// <summary>Worker: takes these values into its own CommunicationData.</summary>
    public void Apply()
    {
      CommunicationData.SharedCookie = this.SharedCookie;
      CommunicationData.ServerEnSessionKey = this.ServerEnSessionKey;
      CommunicationData.ServerSSID = this.ServerSSID;
      CommunicationData.IsWebServiceEnabled = this.IsWebServiceEnabled;
      CommunicationData.IsWebDebugMode = this.IsWebDebugMode;
      CommunicationData.IsTransSplunk = this.IsTransSplunk;
      CommunicationData.HostName = this.HostName;
      CommunicationData.AppBrowserGuid = this.AppBrowserGuid;
      CommunicationData.UserEqNum = this.UserEqNum;
      CommunicationData.AppDateTime = this.AppDateTime;
      CommunicationData.SwitchUserAccs = this.SwitchUserAccs;
      CommunicationData.UserLoginType = this.UserLoginType;
    }
  }
}
