using System;
using System.Runtime.Serialization;
using System.Windows;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// タスクビューのサイズと位置を格納するクラス
  /// </summary>
  [DataContract]
  public class TaskViewLocation
  {
    /// <summary>
    /// 左位置 ※現在機能としては未使用
    /// </summary>
    [DataMember]
    public Int32 Left { get; set; }
    /// <summary>
    /// 上位置 ※現在機能としては未使用
    /// </summary>
    [DataMember]
    public Int32 Top { get; set; }
    /// <summary>
    /// 幅 ※現在機能としては未使用
    /// </summary>
    [DataMember]
    public Int32 Width { get; set; }
    /// <summary>
    /// 高さ ※現在機能としては未使用
    /// </summary>
    [DataMember]
    public Int32 Height { get; set; }

    /// <summary>
    /// 文字列に変換する
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      // Example: Left 10, Top 20, Width 300, Height 200 gives "10, 20, 300, 200".
      return string.Format("{0}, {1}, {2}, {3}", this.Left, this.Top, this.Width, this.Height);
    }

    /// <summary>
    /// Rectに変換する
    /// </summary>
    /// <returns></returns>
    public Rect Convert()
    {
      // The Rect setters throw ArgumentException for a negative Width or Height.
      return new Rect()
      {
        X = this.Left,
        Y = this.Top,
        Width = this.Width,
        Height = this.Height,
      };
    }
  }
}
