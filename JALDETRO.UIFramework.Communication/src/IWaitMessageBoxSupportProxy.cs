namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// A proxy that can run its calls behind a modal wait box; EndpointFactory hands the wait box
    /// over when one is given.
    /// </summary>
    public interface IWaitMessageBoxSupportProxy
    {
        IWaitMessageBox WaitMessageBox { get; set; }
    }
}
