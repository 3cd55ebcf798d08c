/*
 * Popup view for the account-identification detail search that ShowDetailSearch in
 * AccountIdentity_SearchControl asks the shell to open; the constructor builds its XAML-defined
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Security;

using Infragistics.Windows.DataPresenter;
using JALDETRO.UIFramework.UI.Controls.CMCS.AccntIdfr;

using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls.CMCS.CmcsAcIdfyWS;
using System.ServiceModel;

namespace JALDETRO.UIFramework.UI.Controls
{
    public partial class AccountIdentity_SearchControl_Dialog : PopupView
    {
        public AccountIdentity_SearchControl_Dialog()
        {
            InitializeComponent();
        }
    }
}
