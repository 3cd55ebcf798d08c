namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS
{
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [SerializableAttribute()]
    public class MenuSvcRoleVOCollection : BindingList<MenuSvcRoleVO>
    {
    }
}
