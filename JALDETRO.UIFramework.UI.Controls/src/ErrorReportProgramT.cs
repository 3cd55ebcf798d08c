namespace JALDETRO.UIFramework.DataModel
{
    /// <summary>
    /// An item of JALDETROBrowserButtonCameraSplit's drop-down: picking it shows the icon at
    /// ErorrIconPath (an absolute URI or a rooted file path).
    /// </summary>
    public class ErrorReportProgramT
    {
        public string ErorrIconPath { get; set; }
    }
}
