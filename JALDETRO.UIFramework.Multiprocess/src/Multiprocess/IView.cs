namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// A view a worker creates from its module (by ViewContext.FullTypeName) and attaches to its view host.
  /// </summary>
  public interface IView
  {
    void InvokeOnLoaded();

    IWorkerToMainCommand MainProxy { get; }
  }

  /// <summary>
  /// Raised by a view once it has loaded.
  /// </summary>
  public delegate void LoadViewFinishedEventHandler(object sender);
}
