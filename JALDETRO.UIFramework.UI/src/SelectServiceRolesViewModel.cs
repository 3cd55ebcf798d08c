/*
 * Drives the service-role selection popup. It reads the role list and menu path from the input
 * parameter and tracks the user's pick. On OK it hands that pick back through the dialog
 * argument's Output.
 */
using System.Windows;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.UI.Controls;

using Microsoft.Practices.Composite.Presentation.Services;
using CommonServiceLocator;
using Unity;
using Microsoft.Practices.Composite.Regions;

namespace JALDETRO.UIFramework.UI
{
    public class SelectServiceRolesViewModel : ViewModelBase, IPopupWindowContent
    {
        protected override void OnLoaded()
        {
            base.OnLoaded();
            // Argument.Window must already be set when the view loads, otherwise this throws; once
            // set, the popup is forced above other windows.
            Argument.Window.Topmost = true;
        }

        /// <summary>
        /// Input must be a SelectAuthoritiesInputParameterT, since any other type makes the as-cast
        /// null and the member access throw. A role collection that is not a
        /// MenuSvcRoleVOCollection comes back as null.
        /// </summary>
        public MenuSvcRoleVOCollection ServiceRoles { get { return (Argument.Input as SelectAuthoritiesInputParameterT).ServiceRoles as MenuSvcRoleVOCollection; } }
        private MenuSvcRoleVO selectedServiceRole;
        public MenuSvcRoleVO SelectedServiceRole
        {
            get { return selectedServiceRole; }
            set
            {
                selectedServiceRole = value;
                this.OnPropertyChanged("SelectedServiceRole");
            }
        }
        public SelectServiceRolesViewModel()
        { }
        /// <summary>
        /// 메뉴경로
        /// </summary>
        public string MenuPath
        {
            get
            {
                SelectAuthoritiesInputParameterT arg = Argument.Input as SelectAuthoritiesInputParameterT;
                return arg.MenuPath;
            }
        }

        public bool DoDialogOK()
        {
            // Returns true whether or not a role was picked, so Output can be null when nothing
            // was selected.
            Argument.Output = selectedServiceRole;
            return true;
        }

        public void DoDialogCancelAction()
        {
            // Cancel also closes the modeless wait message box through WaitMessageBoxInner.
            WaitMessageBoxInner.CloseOfModeless();
        }
    }
}
