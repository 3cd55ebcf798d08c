namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// The worker requests that only the main window can carry out (WorkerToMainCommand.ShellCommand):
  /// its menus and module catalog, opening a view, its wait text, its tabs' indicators and switching,
  /// and its zoom display.
  /// Calls come on the pipe's threads, not on the window's.
  /// </summary>
  public interface IShellCommand
  {
    void OpenView(string viewKey, string headerName, bool activate, OpenParameters openParams);

    string GetLocalModulePath(string viewKey, out string viewFullTypeName);

    bool IsViewExist(string viewKey);

    string GetProgramName(string viewKey);

    void OpenWaitMessageBoxMain(string message);

    void CloseWaitMessageBoxMain();

    void OnLoadFinished(long MenuSeq);

    void StartTabIndicator(long MenuSeq, string type);

    void EndTabIndicator(long MenuSeq, string type);

    void CanChangeTab(bool canChangeTab);

    void SetChangedViewhostScaleValue(int scaleValue);
  }
}
