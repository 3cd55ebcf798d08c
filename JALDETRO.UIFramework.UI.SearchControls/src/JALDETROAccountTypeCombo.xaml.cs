/*
 * Holds an account type key and value, and formats them as one display string.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class AccountTypeCombo
    {
        private string _display;

        public string Key { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// Rebuilt on every read: Key "CHK" with Value "Checking" gives "CHK (Checking)", and a
        /// null or empty Key gives an empty string whatever Value holds.
        /// </summary>
        public string Display
        {
            get
            {
                if (string.IsNullOrEmpty(Key))
                    _display = string.Empty;
                else
                    _display = Key + " (" + Value + ")";

                return _display;
            }
        }

        /// <summary>
        /// Empty strings make Display return empty.
        /// </summary>
        public AccountTypeCombo()
        {
            Key = string.Empty;
            Value = string.Empty;
        }

        public AccountTypeCombo(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }
}
