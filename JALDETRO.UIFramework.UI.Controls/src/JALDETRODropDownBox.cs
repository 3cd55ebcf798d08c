namespace JALDETRO.UIFramework.UI.Controls
{
    using Infragistics.Controls.Editors;

    /// <summary>
    /// This is an XamComboEditor subtype that adds no members.
    /// </summary>
    public class JALDETRODropDownBox : XamComboEditor
    {
        // Xam combo editor의 사용법은 다음과 같다.
        // 값 가져오는 방법 : inputList.Text
    }
}
