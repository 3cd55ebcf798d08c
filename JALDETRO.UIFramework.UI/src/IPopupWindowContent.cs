namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// A popup's content (view or view model) that takes part in the popup's OK and Cancel.
    /// </summary>
    public interface IPopupWindowContent
    {
        /// <summary>
        /// Enables the OK button.
        /// </summary>
        bool IsValid { get; }

        /// <summary>
        /// Runs on OK; returning false keeps the popup open.
        /// </summary>
        bool DoDialogOK();

        void DoDialogCancelAction();
    }
}
