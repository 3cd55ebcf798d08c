using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// A list of accounts (e.g. the accounts of a service role).
    /// </summary>
    [Serializable]
    public class AccountTCollection : BindingList<AccountT>
    {
    }
}
