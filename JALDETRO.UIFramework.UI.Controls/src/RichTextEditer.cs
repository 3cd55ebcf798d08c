/*
 * A RichTextBox whose RichTextInputChanged subscriber can veto typed text. A true return skips the
 * base text input handling; with no subscriber, input proceeds normally.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class RichTextEditer : RichTextBox
    {
        public event RichTextInputEventHandler RichTextInputChanged;

        protected override void OnTextInput(TextCompositionEventArgs e)
        {
            if (RichTextInputChanged != null)
            {
                // With several subscribers, only the last one's return value decides here.
                if (!RichTextInputChanged(e))
                {
                    base.OnTextInput(e); 
                }
            }
            else
            {
                base.OnTextInput(e);
            }
        }
    }
}
