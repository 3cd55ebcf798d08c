/*
 * Gives the detailed error-report view model a fixed header text when it is created.
 */
namespace JALDETRO.UIFramework.UI
{
    public class ApplicationErrorReportDetailViewModel : ViewModelBase
    {
        public ApplicationErrorReportDetailViewModel()
        {
            Header = "사용자오류보고";
        }
    }
}
