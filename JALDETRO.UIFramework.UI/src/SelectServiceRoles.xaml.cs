/*
 * Code-behind for the service-role selection popup; the constructor only loads the XAML layout.
 */
using System.Windows;
using Microsoft.Practices.Composite.Presentation.Events;

namespace JALDETRO.UIFramework.UI
{
    public partial class SelectServiceRoles : PopupView
    {
        public SelectServiceRoles()
        {
            this.InitializeComponent();
        }
    }
}
