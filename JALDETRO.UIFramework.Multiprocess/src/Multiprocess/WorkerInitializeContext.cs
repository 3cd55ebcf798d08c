using System;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// The pipe and liveness settings main hands to each worker in ConfirmInitialized
  /// (read by MultiprocessServiceHost from the appSettings of the same names).
  /// </summary>
  [DataContract]
  public class WorkerInitializeContext
  {
    [DataMember]
    public TimeSpan IdleTimeout { get; set; }

    [DataMember]
    public TimeSpan ReceiveTimeout { get; set; }

    /// <summary>Seconds the worker waits for main's answer to IsValid.</summary>
    [DataMember]
    public int IsMainAliveTimeout { get; set; }

    /// <summary>Seconds between two IsValid checks of the worker.</summary>
    [DataMember]
    public double MainAliveTimerInterval { get; set; }
  }
}
