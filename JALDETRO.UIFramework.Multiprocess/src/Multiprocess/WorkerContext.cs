using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Windows;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// ワーカープロセスに格納するコンテキストクラス
  /// </summary>
  [DataContract]
  public class WorkerContext
  {
    /// <summary>
    /// ビューコンテキスト
    /// </summary>
    [DataMember]
    public ViewContext ViewContext { get; set; }

    /// <summary>
    /// プロセスID
    /// </summary>
    [DataMember]
    public int? ProcessId { get; set; }

    /// <summary>
    /// メインのプロセス
    /// </summary>
    public Process Process
    {
      // Not a DataMember, so it is resolved locally. GetProcessById throws ArgumentException when
      // no process has that id, and null is returned only when no id was set.
      get
      {
        if (!this.ProcessId.HasValue) return null;
        return Process.GetProcessById(this.ProcessId.Value);
      }
    }

    /// <summary>
    /// モジュールがロードされているか
    /// </summary>
    public bool IsModuleLoaded
    {
      get
      {
        // "Loaded" means only that a non-empty path was recorded.
        return !string.IsNullOrEmpty(this.ModuleFullPath);
      }
    }

    /// <summary>
    /// モジュールのファイルフルパス
    /// </summary>
    [DataMember]
    public string ModuleFullPath { get; set; }

    /// <summary>
    /// ビューがロードされているか
    /// </summary>
    public bool IsViewLoaded
    {
      get
      {
        return !(this.ViewContext == null);
      }
    }

    /// <summary>
    /// ビューポートのハンドル
    /// </summary>
    [DataMember]
    public IntPtr ViewHostHandle { get; set; }

    /// <summary>
    /// 文字列に変換する
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      return string.Format("WorkerContext({0})", this.ProcessId);
    }

    /// <summary>
    /// 最終確認時刻
    /// </summary>
    public DateTime LastCheckedTime { get; set; }

    /// <summary>
    /// ワーカープロセスが存在するか
    /// </summary>
    /// <returns></returns>
    public bool IsAlive()
    {
      try
      {
        // A missing ProcessId throws InvalidOperationException on .Value and is reported as not
        // alive, the same as an exited process.
        Process.GetProcessById(this.ProcessId.Value);
        return true;
      }
      catch
      {
        return false;
      }
    }
    /// <summary>
    /// AssemblyInformationを取得、格納する
    /// </summary>
    public string AssemblyInformation { get; set; }

    /// <summary>
    /// AppDomainIdを取得、格納する
    /// </summary>
    public string AppDomainID { get; set; }

  }
}
