using System.Windows;
using Infragistics.Windows.Editors;
using System.Windows.Input;
using Infragistics.Windows.Editors.Events;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// This is a sum editor with the same focus and arrow-key rules as JALDETROTextBoxNum, but
    /// without the Int64 type switch.
    /// </summary>
    public class JALDETROTextSumNum : Infragistics.Windows.Editors.XamMaskedEditor
    {
        public JALDETROTextSumNum() : base()
        {
            //포커스시 선택만 되도록
            this.GotFocus += JALDETROTextSumNum_GotFocus;
        }

        private void JALDETROTextSumNum_GotFocus(object sender, RoutedEventArgs e)
        {
            // 부모 이벤트 처리 되지 않도록...
            // 첨부이슈 : 
            // 돋보기 버튼으로 열린 보조화면에서 텍스트박스에 On 하면 Focus 처리( Infragistics.Windows.Editors.XamMaskedEditor.ActivateEditor (ActivateEditorSettings) 내부에서 호출됨 )
            // 보조화면이 닫히더라도 마지막 Focus 가 가지도록하기 위해서 일부러 그런 것...
            if (e.OriginalSource != this) { e.Handled = true; return; }
        }

        protected override void OnEditModeStarted(EditModeStartedEventArgs args)
        {
            base.OnEditModeStarted(args);
            // Selecting everything on entering edit mode means typing replaces the whole value.
            this.SelectAll();
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            // Up and Down are marked handled after base handling so the arrow keys cannot step the
            // value.
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                e.Handled = true;
            }
        }
    }
}
