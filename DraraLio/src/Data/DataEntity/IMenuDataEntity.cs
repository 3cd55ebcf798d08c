/*
 * Defines a menu entry that raises property-change notifications, combining menu and parent
 * identifiers, a menu type, program details and the underlying MenuPrgmVO record in one contract.
 */
using System.ComponentModel;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace DraraLio.Data.DataEntity
{
    public interface IMenuDataEntity : INotifyPropertyChanged
    {
        string Description { get; set; }
        MenuPrgmVO MenuData { get; set; }
        long MenuId { get; set; }
        string MenuNm { get; set; }
        JALDETRO.UIFramework.MenuTypeT MenuType { get; set; }
        long ParentMenuId { get; set; }
        string ProgramId { get; set; }
        string ProgramName { get; set; }
        string ProgramShortNo { get; set; }
    }
}
