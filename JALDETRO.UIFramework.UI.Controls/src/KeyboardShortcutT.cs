using System.Text;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// A keyboard shortcut picked in a ShortcutInput: modifiers plus one key name.
    /// </summary>
    public class KeyboardShortcutT
    {
        public bool Control { get; set; }

        public bool Shift { get; set; }

        public bool Alt { get; set; }

        public string InputKey { get; set; }

        /// <summary>
        /// The shortcut as shown to the user, e.g. "Ctrl+Shift+F5".
        /// </summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            if (Control)
                text.Append("Ctrl+");
            if (Shift)
                text.Append("Shift+");
            if (Alt)
                text.Append("Alt+");
            text.Append(InputKey);
            return text.ToString();
        }
    }

    public class FunctionToShortcutT
    {
        /// <summary>
        /// The name of a key as it appears in a shortcut; empty for keys that cannot end a
        /// shortcut (the modifiers themselves).
        /// </summary>
        public static string KeyToString(Key key)
        {
            switch (key)
            {
                case Key.None:
                case Key.LeftCtrl:
                case Key.RightCtrl:
                case Key.LeftShift:
                case Key.RightShift:
                case Key.LeftAlt:
                case Key.RightAlt:
                case Key.LWin:
                case Key.RWin:
                case Key.System:
                case Key.ImeProcessed:
                    return string.Empty;
            }

            if (key >= Key.D0 && key <= Key.D9)
                return ((int)(key - Key.D0)).ToString();

            return key.ToString();
        }
    }
}
