/*
 * Holds four region-name string constants so code can refer to each region through one shared
 * definition.
 */
namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 리전명 상수
    /// </summary>
    public class RegionNames
    {
        public const string WorkspaceRegion = "TaskViews";
        public const string OndemandDialogRegion = "OndemandDialog";
        public const string RightToolContainer = "RightToolContainer";
        public const string SampleWorkspaceRegion = "SampleTaskViews";
    }
}
