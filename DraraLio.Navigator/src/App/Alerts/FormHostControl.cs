/*
 * A WinForms user control that can close whichever form contains it, and that supports
 * property-change notification and a data-error interface whose queries report no errors. Handlers
 * attach through a lock-free add and remove, OnPropertyChanged raises them, and CloseHost walks up
 * the parent chain to find and close the containing form. A static helper transforms a string by
 * XORing each character's two bytes with a running counter and swapping them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace App.Alerts
{
    public class FormHostControl : UserControl, INotifyPropertyChanged, IDataErrorInfo
    {
        private PageStore state;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChanged;
        private Form hostForm;
        [NonSerialized]
        internal string notes;

        public PageStore State
        {
            get
            {
                return this.state;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler current;
                PropertyChangedEventHandler source = this.propertyChanged;
                // Retries until no other thread has replaced the handler field between the read
                // and the swap, so concurrent subscriptions are not lost.
                do
                {
                    current = source;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(current, value);
                    source = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, combined, current);
                }
                while (source != current);
            }
            remove
            {
                PropertyChangedEventHandler current;
                PropertyChangedEventHandler source = this.propertyChanged;
                // Same retry loop as add, so a concurrent subscribe or unsubscribe cannot undo
                // this removal.
                do
                {
                    current = source;
                    PropertyChangedEventHandler remaining = (PropertyChangedEventHandler)Delegate.Remove(current, value);
                    source = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, remaining, current);
                }
                while (source != current);
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying to a local first means a handler removed on another thread after the null
            // check cannot lead to a call through null.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public virtual string Error
        {
            get
            {
                // Null means no object-level error, so bindings treat this control as valid unless
                // a subclass overrides this.
                return null;
            }
        }

        public virtual string this[string columnName]
        {
            get
            {
                return null;
            }
        }

        public FormHostControl()
        {
        }

        /// <summary>
        /// Recursion stops at the first Form ancestor; if there is none, hostForm keeps whatever it
        /// held before, and CloseHost then closes that form.
        /// </summary>
        private void FindHostForm(Control control)
        {
            if (control.Parent is Form)
            {
                this.hostForm = control.Parent as Form;
            }
            else if (control.Parent != null)
            {
                this.FindHostForm(control.Parent);
            }
        }

        public void CloseHost()
        {
            this.FindHostForm(this);
            if (this.hostForm != null)
            {
                this.hostForm.Close();
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = DecodeString(string.Empty, 2);
            this.ResumeLayout(false);
        }

        internal static string DecodeString(string value, int seed)
        {
            char[] charArray = value.ToCharArray();

            // The counter starts at a seed-shifted constant and increases by two per character,
            // once for each byte.
            int num = (1776927349 + seed) + (3 + 91 + 75);

            for (int i = 0; i < charArray.Length; i++)
            {
                int num3 = charArray[i];
                // The low byte XORed with the counter becomes the new high byte, and the high byte
                // XORed with the next counter value becomes the new low byte; the byte casts drop
                // any overflow.
                byte num4 = (byte) ((num3 & 0xff) ^ num++);
                byte num5 = (byte) ((num3 >> 8) ^ num++);
                charArray[i] = (char) ((num4 << 8) | num5);
            }

            // Interning makes equal results share one string instance.
            return string.Intern(new string(charArray));
        }
    }
}
