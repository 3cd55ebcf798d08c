/*
 * Code-behind for a user control whose constructor only loads its XAML-defined content through
 * InitializeComponent.
 */
using System.Windows;
using Infragistics.Windows.DataPresenter;
using System.Windows.Controls;
using System.Windows.Markup;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Interaction logic for ChartToolTip.xaml
    /// </summary>
    public partial class ChartToopTip : UserControl
    {
        public ChartToopTip()
        {
            InitializeComponent();
        }
    }
}
