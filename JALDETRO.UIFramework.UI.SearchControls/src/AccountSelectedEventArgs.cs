/*
 * Event data that carries a single settable AccountT value.
 */
using System;


namespace JALDETRO.UIFramework.UI.Controls
{
    public class AccountSelectedEventArgs : EventArgs
    {
        public AccountT SelectedAccount { get; set; }
    }
}
