using System.ComponentModel;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// The buttons a JaldetroMessageBox shows: None hides both, OK shows OK only, the others show
    /// OK and Cancel.
    /// </summary>
    public enum Options
    {
        None,
        OK,
        OKCancel,
        YesNo
    }

    /// <summary>
    /// The kind of a JaldetroMessageBox; the Description is the box's title.
    /// </summary>
    public enum MessageBoxType
    {
        [Description("알림")]
        Notice,
        [Description("경고")]
        Warning,
        [Description("오류")]
        Error,
        [Description("확인")]
        Question,
        [Description("알림")]
        Alert
    }

    /// <summary>
    /// Which JaldetroMessageBox button gets the focus when the box opens.
    /// </summary>
    public enum MessageBoxButtonFocusable
    {
        OkButtonFocuse,
        CancelButtonFocuse,
        NoneFocuse
    }
}
