/*
 * Masked numeric editor that selects all text on entering edit mode and keeps Int64 values typed
 * as Int64 while editing. It marks focus events from inner parts as handled. It also marks the Up
 * and Down arrow keys handled after base processing.
 */
using System;
using System.Windows;
using Infragistics.Windows.Editors;
using System.Windows.Input;
using Infragistics.Windows.Editors.Events;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETROTextBoxNum : Infragistics.Windows.Editors.XamMaskedEditor
    {
        public JALDETROTextBoxNum() : base()
        {
            //포커스시 선택만 되도록
            this.GotFocus += JALDETROTextBoxNum_GotFocus;
        }

        /// <summary>
        /// Focus arriving from a child element is marked handled so it goes no further; focus on
        /// the editor itself passes unchanged.
        /// </summary>
        private void JALDETROTextBoxNum_GotFocus(object sender, RoutedEventArgs e)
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
            //2012-07-17 EditMode로 진입하는 경우 입력형식을 다르게 해준다.
            SetValueTypeForInt64();
            // Select-all runs after base processing, so typing replaces the whole number.
            this.SelectAll();
        }

        /// <summary>
        /// True when every character is a digit, or when the whole value is a single comma or
        /// period; "1,000" is false because the comma test compares the whole string, and blank
        /// input is false.
        /// </summary>
        private bool IsDigit(string value)
        {
            bool result = true;

            //2012-08-31 예외처리
            if (value.Trim().Length == 0) return false;

            for (int i = 0; i < value.Length; i++)
            {
                if (Char.IsDigit(value, i) == false)
                {
                    if (value == "," || value == ".")
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                        break;
                    }
                }
            }

            return result;
        }

        private void SetValueTypeForInt64()
        {
            try
            {
                System.Diagnostics.Debug.WriteLine("##################### TextBoxNum :: ");

                // Only a value that already holds an Int64 switches ValueType; other value types
                // are left alone, and any exception is ignored.
                if (this.Value != null && this.Value is Int64)
                {
                    System.Diagnostics.Debug.WriteLine("##################### TextBoxNum IS TYPE OF INT64");
                    this.ValueType = typeof(Int64);
                }
            }
            catch { }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Base handling runs first, then Up and Down are marked handled so later key handling
            // does not act on them.
            base.OnPreviewKeyDown(e);
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                e.Handled = true;
            }
        }
    }
}
