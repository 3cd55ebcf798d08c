/*
 * Task view for an ISIN inquiry that builds its XAML content and then subscribes its Loaded
 * handler, so the handler runs whenever WPF raises Loaded for the view after its visual tree
 * exists. The inquiry button's click handler is declared alongside.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Security;

using Infragistics.Windows.DataPresenter;

using JALDETRO.UIFramework.Communication;
using System.ServiceModel;
using JALDETRO.UIFramework.UI.Controls.CMCS.IsinInqiWS;

namespace JALDETRO.UIFramework.UI.Controls
{
    public partial class ISIN_SearchControl_Dialog : TaskView
    {
        #region Constructor
        public ISIN_SearchControl_Dialog()
        {
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(ISIN_SearchControl_Dialog_Loaded);
        }

        private void ISIN_SearchControl_Dialog_Loaded(object sender, RoutedEventArgs e)
        {

        }

        #endregion

        private void btnInqi_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
