namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The user, application and program a telemetry record belongs to.
    /// </summary>
    public class SplunkBaseInfo
    {
        public string ApplicationGuid { get; set; }

        public string UserID { get; set; }

        public string ProgramId { get; set; }

        public string ProgramName { get; set; }

        public bool IsLimitDownload { get; set; }

        public bool IsSearchOnly { get; set; }

        public bool IsManager { get; set; }

        public string ErrorId { get; set; }
    }
}
