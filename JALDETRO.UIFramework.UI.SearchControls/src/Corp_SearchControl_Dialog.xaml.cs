/*
 * Popup view for the corporate-customer detail search that Corp_SearchControl asks the shell to
 * open. As a PopupView it is shown through the shell's dialog hosting, and its constructor builds
 * the XAML-defined content through InitializeComponent.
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
    public partial class Corp_SearchControl_Dialog : PopupView
    {
        public Corp_SearchControl_Dialog()
        {
            InitializeComponent();
        }

        private void btnInqi_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
