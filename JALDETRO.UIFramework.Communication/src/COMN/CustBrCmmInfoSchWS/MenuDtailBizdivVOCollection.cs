namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS
{
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [SerializableAttribute()]
    public class MenuDtailBizdivVOCollection : BindingList<MenuDtailBizdivVO>
    {
    }
}
