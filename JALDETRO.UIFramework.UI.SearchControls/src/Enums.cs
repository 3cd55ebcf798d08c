namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Drives the result unit codes: F6_4 selects 1 or 3, F6_4_2 selects 2 or 4. The services
    /// compare it by its name string, so renaming a member changes the search.
    /// </summary>
    public enum AccountFormat
    {
        F6_4_2,
        F6_4
    }

    public enum FocusControls
    {
        Account1,
        Account2,
        Account3,
        ButtonMagnifier,
        ButtonSearcher,
        AccountName,
        None
    }

    public enum KeycodeSet
    {
        AccountCode,
        AccountName,
        NumericOnly,
        ArrowDashOnly,
        TabEnter
    }

    public enum LastSearchPosition
    {
        // summary = Account1, Account2, Account3, ServiceSearcherButton
        MainControl,
        // AccountPopUp
        DetailControl,
        // Initialized status
        None
    }

    /// <summary>
    /// The search keyword type.
    /// </summary>
    public enum SearchKeywordType
    {
        Code,
        Name
    }

    /// <summary>
    /// The search type.
    /// </summary>
    public enum SearchType
    {
        ByCode,

        ByName
    }

    /// <summary>
    /// Min and Max name the account format a control accepts.
    /// </summary>
    public enum SelectPriorityFormat
    {
        /// <summary>
        /// only allow Min format - F7_3
        /// </summary>
        Min,

        /// <summary>
        /// only allow Max format - F6_4_2
        /// </summary>
        Max
    }
}
