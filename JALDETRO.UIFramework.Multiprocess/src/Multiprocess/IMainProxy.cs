namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// The worker's proxy of the main process (MainProxy).
  /// </summary>
  public interface IMainProxy
  {
    void OnInitialized(WorkerContext context);
  }
}
