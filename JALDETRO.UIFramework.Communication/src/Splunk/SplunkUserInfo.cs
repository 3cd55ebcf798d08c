namespace JALDETRO.UIFramework
{
    /// <summary>
    /// One telemetry record: who (BaseInfo), what (a service call or a button action) and the
    /// error, if any.
    /// </summary>
    public class SplunkUserInfo
    {
        public SplunkActionType ActionType { get; set; }

        public SplunkBaseInfo BaseInfo { get; set; }

        public WebServiceInfo ServiceInfo { get; set; }

        public ButtonActionInfo ButtonInfo { get; set; }

        public ErrorInfo Error { get; set; }

        /// <summary>View key of the program the action happened in.</summary>
        public string ActivatedCode { get; set; }
    }
}
