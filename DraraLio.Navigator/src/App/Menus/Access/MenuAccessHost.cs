using DraraLio.Data;
using DraraLio.Data.Common;
using DraraLio.TelerikDataAccess;
using DraraLio.Controls.Theme;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using JALDETRO.UIFramework.Server.Theme.PopupMf;
using DraraLio.Controls;
using DraraLio.Controls.Events;
using DraraLio.InteropServices;
using DraraLio.Logging;
using JALDETRO.UIFramework.LoggerTrace;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Communication.COMN.IndiInfoHandlLoggingWS;
using JALDETRO.UIFramework.Infrastructure;

namespace App.Menus.Access
{
    /// <summary>
    /// OFFiceIPBrowserHost 프로그램의 메뉴와 관련된 service 를 포함한다
    /// </summary>
    public partial class MenuAccessHost
    {
        public bool isAvailableReOpenMenu = false;
    }
}
