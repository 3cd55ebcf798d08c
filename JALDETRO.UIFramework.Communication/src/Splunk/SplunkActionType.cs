namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Kind of action a telemetry record describes.
    /// </summary>
    public enum SplunkActionType
    {
        /// <summary>A web-service call made by a business program (단위프로그램).</summary>
        단위프로그램,
        /// <summary>The start-up check of the application.</summary>
        CheckAppReady,
        /// <summary>A click on a search or commit button.</summary>
        ButtonAction
    }
}
