using System;
using System.Windows;
using System.Windows.Media;
using Infragistics.Windows.Controls;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Opens, switches and closes the shell's task views and popups (see ViewManager).
    /// </summary>
    public interface IViewManager
    {
        event EventHandler<EventArgs> TabItemCreated;

        IMenuService MenuService { get; set; }

        TabItemEx CurrentTaskView { get; }

        DependencyObject CurrentTaskViewObject { get; }

        /// <summary>
        /// Gives the view manager the shell's tab control.
        /// </summary>
        void InitializeSite(XamTabControl viewSite);

        void ShowTab(int index);

        void CloseCurrentTab();

        void CloseAllTab();

        void CloseAllButCurrentTab();

        void PushLastClosedView(string viewCode);

        void OpenLastClosedTab();

        void ToggleMaximize();

        void ShowOptionDialog();

        void AddTaskView(string viewKey, string headerName);

        void AddTaskView(string viewKey, string headerName, DialogParameter contextArgument);

        void AddTaskView(string viewKey, string headerName, bool activate);

        bool? ShowDialog(string viewKey, DialogParameter contextArgument);

        MenuSvcRoleVO GetCurrentServiceRole(string viewKey);

        void Add(string regionName, string viewKey, bool activate, string headerName, DialogParameter contextArgument);

        void SetWindHWAcceleration(Visual visual, System.Windows.Interop.RenderMode mode);
    }
}
