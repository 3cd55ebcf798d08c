namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The error of a telemetry record: an id (yyyyMMdd-HHmm-ssff) and the stack trace.
    /// </summary>
    public class ErrorInfo
    {
        public string ErrorId { get; set; }

        public string ErrorContents { get; set; }
    }
}
