namespace App.Alerts
{
    /// <summary>
    /// State a page keeps with its host (FormHostControl.State, MessageDialog Get/SetStore). Callers
    /// read and write it only as a whole.
    /// </summary>
    public class PageStore
    {
    }
}
