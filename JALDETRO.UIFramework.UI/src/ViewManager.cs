/*
 * Manages the shell's tabbed workspace and its pop-up dialogs. Every open request (the
 * AddTaskView, ShowDialog and Add overloads) ends in one private Add. That Add prunes the reopen
 * history, enforces the menu's certificate requirement, maps URL menus to the web host view and
 * reuses an already open tab before calling LoadViewAndShow. Task views run in worker proxies,
 * either taken free from a shared pool or created and loaded under a timeout, and are then wrapped
 * in tab items whose close events dispose the worker and remove the tab. Dialog views are resolved
 * from the profile catalog and placed in pop-up windows. InitializeSite must supply the tab
 * control before any tab operation runs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using CommonServiceLocator;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Composite.Presentation.Regions;
using Unity;
using Infragistics.Windows;
using Infragistics.Windows.Controls;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.Multilingual.Properties;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Infrastructure.Properties;
using JALDETRO.UIFramework.Infrastructure;
using System.Linq;
using System.Configuration;
using JALDETRO.UIFramework.Infrastructure.Sqlite;
using WorkerProxyPool = JALDETRO.UIFramework.Multiprocess.WorkerProxyPool;
using System.Threading;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Implements IViewManager over a single tab control, with collaborators filled in by the
    /// container through the properties marked as dependencies.
    /// </summary>
    public class ViewManager : IViewManager
    {
        /// <summary>
        /// Shortcut to the per-user settings singleton; ShowOptionDialog saves and reloads the same
        /// instance through a local variable.
        /// </summary>
        private PerUserSettings Settings { get { return PerUserSettings.Default; } }
        [Dependency]
        public IProfileCatalogManager ProfileCatalog { get; set; }
        [Dependency]
        public IWorkHistoryService WorkHistory { private get; set; }
        [Dependency]
        public IMenuService MenuService { get; set; }
        [Dependency]
        public IServiceLocator ServiceLocator { private get; set; }
        [Dependency]
        public IModuleCatalog ModuleCatalog { private get; set; }
        [Dependency]
        public IRegionManager RegionManager { private get; set; }
        [Dependency]
        public ISecurityService SecurityService
        {
            // Resolves the security service from the locator on first read when injection left it
            // null, then caches it in the backing field.
            private get
            {
                if (securityService == null)
                {
                    securityService = ServiceLocator.GetInstance<ISecurityService>();
                }

                return securityService;
            }
            set { securityService = value; }
        }
        [Dependency]
        public IEventAggregator EventAggregator { private get; set; }

        // Remember last closed tab view for feature of what was closed last
        private Stack<string> lastClosed = new Stack<string>();

        /// <summary>
        /// The tab control given by InitializeSite; every tab method dereferences it, so none of
        /// them may run before that call.
        /// </summary>
        private XamTabControl viewSite;

        private IShell shell;

            private ISecurityService securityService;
            /// <summary>
            /// Resolved lazily for the same reason as SecurityService; ToggleMaximize and
            /// CreatePopupWindow cast it to Window, and the service-role prompt casts it to
            /// IPopupHost.
            /// </summary>
            private IShell Shell
            {
                get
                {
                    if (shell == null)
                    {
                        shell = ServiceLocator.GetInstance<IShell>();
                    }

                    return shell;
                }
            }

        #region IViewManager 멤버

        /// <summary>
        /// Raised by AttachToTabControl with the new tab item as sender and null arguments, before
        /// the item is added to the control, so handlers can restyle it before it is shown.
        /// </summary>
        public event EventHandler<EventArgs> TabItemCreated;

        /// <summary>
        /// An index at or beyond the item count is ignored rather than letting the selection fail.
        /// </summary>
        public void ShowTab(int index)
        {
            if (viewSite.Items.Count <= index)
                return;

            viewSite.SelectedIndex = index;
        }

        /// <summary>
        /// Get Selected Tab Item (Selected Tab View)
        /// </summary>
        public TabItemEx CurrentTaskView { get { return viewSite.SelectedItem as TabItemEx; } }
        public DependencyObject CurrentTaskViewObject
        {
            get { return CurrentTaskView; }
        }

        /// <summary>
        /// 현재 Tab Close
        /// </summary>
        public void CloseCurrentTab()
        {
            // Checks that there is a selection and that it still belongs to the control before
            // sending the close command to it.
            if (CurrentTab == null)
                return;

            if (!viewSite.Items.Contains(CurrentTab))
                return;

            CurrentTab.ExecuteCommand(TabItemExCommands.Close);
        }

        private TabItemEx CurrentTab
        {
            get
            {
                return CurrentTaskView;
            }
        }

        /// <summary>
        /// Walks from the last tab back to the first, so the remaining indexes stay valid if
        /// closing a tab removes it from the collection. When includeCurrent is false the selected
        /// tab is skipped, and tabs flagged by the TabLocker attached property are always skipped.
        /// </summary>
        private void CloseAllTab(bool includeCurrent)
        {
            for (int i = viewSite.Items.Count - 1; i >= 0; i--)
            {
                if (!includeCurrent && viewSite.SelectedItem == viewSite.Items[i])
                    continue;

                TabItemEx tabItem = viewSite.Items[i] as TabItemEx;

                // The attached TabLocker value is read as a bool; a locked tab survives both
                // close-all variants.
                if ((bool)tabItem.GetValue(TabLocker.TabLockerProperty))
                    continue;

                tabItem.ExecuteCommand(TabItemExCommands.Close);
            }
        }

        /// <summary>
        /// Close all task views after confirmation
        /// </summary>
        public void CloseAllTab()
        {
            // The confirmation asks whether every open tab should be closed; only an explicit Yes
            // (true) proceeds, and a null or false result leaves the tabs open.
            bool? result = JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Controls.Options.YesNo, "현재 열려있는 모든 탭이 닫힙니다.\r\n계속하시겠습니까?");
            if (result != null && result == true) { CloseAllTab(true); }            
        }

        public void CloseAllButCurrentTab()
        {
            // Same confirmation pattern, but it passes false so the selected tab is kept.
            bool? result = JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Controls.Options.YesNo, "현재 선택된 탭을 제외하고 모든 탭이 닫힙니다..\r\n계속하시겠습니까?");
            if (result != null && result == true) { CloseAllTab(false); }  
        }

        /// <summary>
        /// View 의 Type Fullname 을 보여줌.
        /// App.Current.Shell 을 참조 할 수 없는 모듈에서 간단하게 View 의 타입 Fullname 을 확인하기 위한 방법으로 사용
        /// </summary>
        public void ShowCurrentTabInfo(WorkerProxy workerProxy)
        {
            // The assembly text comes from the worker that hosts the view, so the reported file
            // belongs to that worker's loaded module.
            string assemblyInfo = workerProxy.GetAssemblyInformation();

            string menuName = string.Empty;
            string shotCd = string.Empty;
            string programId = string.Empty;
            string fileInfo = string.Empty;
            string processId = string.Empty;

            try
            {
                // Any failure in this block, such as no selection or a menu code with no menu, is
                // swallowed, and the fields that were not yet filled stay empty in the message.
                menuName = CurrentTaskView.Header.ToString();
                // Three built-in tab names have no menu entry, so fixed "not supported" text
                // replaces the short code and program id; every other tab name is looked up as a
                // menu code.
                if (CurrentTaskView.Name == "KSDUIFrameworkUIWebHostViewModel") { shotCd = "Web Browser Is Not Support"; programId = "Web Browser Is Not Support"; }
                else if (CurrentTaskView.Name == "HomeTab") { shotCd = "HomeTab Is Not Support"; programId = "HomeTab Is Not Support"; }
                else if (CurrentTaskView.Name == "TechSupport") { shotCd = "TechSupport Is Not Support"; programId = "TechSupport Is Not Support"; }
                else { shotCd = MenuService.GetMenuByCode(CurrentTaskView.Name).ProgramShortNo; programId = CurrentTaskView.Name; }
                // Keeps the assembly text up to the "Culture" part, minus the preceding comma and
                // space: for "A, B, Culture=neutral" the index of "Culture" is 6, so Substring(0,
                // 4) gives "A, B".
                fileInfo = assemblyInfo.Substring(0, assemblyInfo.IndexOf("Culture") - 2);
                processId = workerProxy.WorkerContext.ProcessId.ToString();
            }
            catch { }

            // Five labelled lines (program name, short code, program id, file info, process id)
            // are filled positionally by string.Format.
            string message = "프로그램명  : {0}" + "\r\n" + "단축코드    : {1}" + "\r\n" + "Program ID : {2}" + "\r\n" + "파일정보    : {3}" + "\r\n" + "프로세스 ID : {4}";

            message = string.Format(message, menuName, shotCd, programId, fileInfo, processId);
            JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Controls.Options.OK, message);
        }

        /// <summary>
        /// Push Tab View to last stack
        /// </summary>
        /// <param name="viewCode">View KEY</param>
        public void PushLastClosedView(string viewCode)
        {
            // Duplicates are allowed; the same key pushed twice is popped twice, once here and
            // once by the history pruning in Add.
            this.lastClosed.Push(viewCode);
        }

        /// <summary>
        /// Open Last Closed Tab
        /// </summary>
        public void OpenLastClosedTab()
        {
            // With an empty history there is nothing to reopen, and Pop would throw.
            if (lastClosed.Count == 0)
                return;

            string viewCode = lastClosed.Pop();
            if (string.IsNullOrEmpty(viewCode)) return;

            // The header comes from the menu's text. Add then pops the top entry again if it
            // equals this key: for a stack holding A and A, one A is popped here and the second is
            // pruned by Add.
            AddTaskView(viewCode, MenuService.GetMenuByCode(viewCode).Text, true);
        }
        /// <summary>
        /// 창을 최대화/원래대로 복구시 ToggleMaximize메소드 호출
        /// </summary>
        public void ToggleMaximize()
        {
            // Toggles between maximized and normal; a minimized window also goes to maximized
            // because only the Maximized state is tested.
            Window window = Shell as Window;
            window.WindowState = window.WindowState != WindowState.Maximized ?
                WindowState.Maximized : WindowState.Normal;
        }
        /// <summary>
        /// Open option DialogBox
        /// </summary>
        public void ShowOptionDialog()
        {
            // The settings are saved before the dialog opens, so that a Reload after a cancelled
            // dialog returns to exactly the values that were in effect when it opened.
            var settings = PerUserSettings.Default;

            // Save
            settings.Save();

            // The option view supplies its own buttons and status, so the pop-up hides OK, Cancel
            // and status and cannot be resized.
            var parameter = new DialogParameter();
            parameter.CanResize = ResizeMode.NoResize;
            parameter.ShowStatus = false;
            parameter.HideOKButton = true;
            parameter.HideCancelButton = true;
            parameter.Header = JALDETRO.UIFramework.Multilingual.Properties.Resources.UI_View_Option;

            // The option view comes from the profile catalog; it closes itself with a dialog result.
            ShowDialog("KSDUIFrameworkUIOptionViewModel", parameter);

            // change cancel result
            if (parameter.Window.DialogResult == false)
            {
                // restore
                settings.Reload();
            }
            else
            {
                // here is a timing for setting. save now.
                settings.Save();

                // publish events
                EventAggregator.GetEvent<UserSettingChangedEvent>().Publish(EventArgs.Empty);

                // Handle HW acceleration
                if (ViewBaseInner.IsTestContainer())
                {
                    // Rendering mode follows the saved HWAcceleration flag, but only when
                    // ViewBaseInner reports a test container; otherwise the setting is stored
                    // without being applied here.
                    if (!settings.HWAcceleration)
                        SetWindHWAcceleration(this.Shell as WindowBase, System.Windows.Interop.RenderMode.SoftwareOnly);
                    else
                        SetWindHWAcceleration(this.Shell as WindowBase, System.Windows.Interop.RenderMode.Default);
                }
            }
        }

        /// <summary>
        /// Opens and activates the view with no context argument.
        /// </summary>
        public void AddTaskView(string viewKey, string headerName)
        {
            AddTaskView(viewKey, headerName, true);
        }

        /// <summary>
        /// Open TaskView with DialogParamter
        /// </summary>
        /// <param name="viewKey">View Key</param>
        /// <param name="headerName">헤더 텍스트</param>
        /// <param name="contextArgument">View에 전달할 파라미터</param>
        /// <remarks>
        /// headerName 이 null 이면 view 설정에서 부터 읽어 오도록 수정
        /// 원래는 어떻게 하더라도 설정에서 읽어 오지만 header name 을 넘겨 주는 경우는 설정값이 
        /// 완결 되지 않았을 경우 임시로 지정하는 경우가 있으므로 우선 처리 순서는
        /// 개별 지정 > 설정값 에서 읽어오는 순으로 함.
        /// </remarks>
        public void AddTaskView(string viewKey, string headerName, DialogParameter contextArgument)
        {
            // Activation is always requested. Because a context argument is passed, an existing
            // tab with the same key triggers the close-and-reopen prompt in Add.
            Add("TaskViews", viewKey, true, headerName, contextArgument);
        }

        /// <summary>
        /// Open TaskView
        /// </summary>
        /// <param name="viewKey">View Key</param>
        /// <param name="headerName">헤더 텍스트</param>
        /// <param name="activate">지정된 TaskView를 활성화 할지 결정 (false 인 경우 대기 상태로 Open)</param>       
        public void AddTaskView(string viewKey, string headerName, bool activate)
        {
            // With no context argument, an existing tab with the same key is only selected (when
            // activate is true), and no new view is created.
            Add("TaskViews", viewKey, activate, headerName, null);
        }

        /// <summary>
        /// 전역적으로 Open 할 수 있는 PopUp 윈도우
        /// </summary>
        /// <param name="viewKey">View Key</param>
        /// <param name="contextArgument">View에 전달할 파라미터</param>        
        public bool? ShowDialog(string viewKey, DialogParameter contextArgument)
        {
            // Passes newWindow false, so an open tab with the same key is still checked. Add
            // dispatches to the OndemandDialog branch, which assigns contextArgument.Window.
            Add("OndemandDialog", viewKey, true, String.Empty, contextArgument, false, null);

            // For a modal pop-up ShowDialog has already returned, so its DialogResult is final; a
            // null Window means no pop-up was assigned, for example when Add returned early.
            if (contextArgument.Window != null)
                return contextArgument.Window.DialogResult;
            else
                return null;
        }

        /// <summary>
        /// 메뉴에 할당된 역할-서비스 정보 중 현재 선택된 역할-서비스 정보를 가져옴.
        /// </summary>
        /// <param name="viewKey">View Key</param>
        /// <returns>서비스-역할정보</returns>
        public MenuSvcRoleVO GetCurrentServiceRole(string viewKey)
        {
            // Returns null when the menu's selected role is not a MenuSvcRoleVO.
            return MenuService.GetMenuByCode(viewKey).SelectedServiceRole as MenuSvcRoleVO;
        }

        /// <summary>
        /// Open TaskView or ToolView
        /// </summary>
        /// <param name="regionName">RegionName (Default: TaskViews / ToolViews)</param>
        /// <param name="viewKey">View Key</param>
        /// <param name="activate">지정된 TaskView를 활성화 할지 결정 (false 인 경우 대기 상태로 Open)</param>
        /// <param name="headerName">Header Name</param>
        /// <param name="contextArgument">View에 전달할 파라미터</param>
        public void Add(string regionName, string viewKey, bool activate, string headerName, DialogParameter contextArgument)
        {
            // Routes with newWindow false, which keeps the existing-tab check active.
            Add(regionName, viewKey, activate, headerName, contextArgument, false);
        }
        #endregion

        // Get tabitem by name
        private TabItem TabItemOf(string nameKey)
        {
            // Linear scan by element Name; non-TabItem entries are skipped, and the first match
            // wins.
            foreach (var item in viewSite.Items)
            {
                TabItem ti = item as TabItem;
                if (ti == null) continue;
                if (ti.Name != nameKey) continue;
                return ti;
            }

            return null;
        }

        /// <summary>
        /// 전역적으로 Open 할 수 있는 PopUp 윈도우
        /// </summary>
        /// <param name="regionName">Region 명</param>
        /// <param name="viewKey">View Key</param>
        /// <param name="activate">지정된 TaskView를 활성화 할지 결정 (false 인 경우 대기 상태로 Open)</param>
        /// <param name="headerName">Header Name</param>
        /// <param name="contextArgument">View에 전달할 파라미터</param>
        /// <param name="serviceRole">View에 전달 할 서비스 und 역할 정보</param>
        private void Add(string regionName, string viewKey, bool activate, string headerName, DialogParameter contextArgument, bool? newWindow, MenuSvcRoleVO serviceRole)
        {
            // Remove lastClosed history
            if (lastClosed.FirstOrDefault() == viewKey)
            {
                // Opening a view removes its key from the top of the reopen history, so the
                // history does not offer a view that is open again. Only the top entry is
                // compared.
                lastClosed.Pop();
            }

            // The requested key is also the view model key, unless the menu carries a URL.
            String url = viewKey;
            // A key with no menu yields null; the certificate and URL checks then do not apply,
            // and null is passed on as the menu.
            MenuT menu = MenuService.GetMenuByCode(viewKey);

            // 공인인증서 사용대상 메뉴체크
            if (menu != null && menu.UseChargrCfmObjYn == "Y" && menu.UseChargrCfmPoinTpcd == "1")
            {
                //공인인증서 인증 체크
                string certIdn = ((IApplication)System.Windows.Application.Current).ServiceLocator.GetInstance<ISecurityService>().UserSession.CERTIDN;
                // The certificate identifier comes from the application's own service locator, not
                // from the injected one. Any result other than true, including null, cancels the
                // open silently.
                bool? certified = JALDETRO.UIFramework.SignKoreaDLL.CheckCertificate(certIdn, false);
                if (certified != true)
                {
                    return;
                }
            }

            // Menus with a URL are all hosted by one web host view, so the view model key is
            // replaced while viewKey is still used for the tab lookup.
            bool isUrlAddress = (menu != null && !string.IsNullOrEmpty(menu.Url));
            if (isUrlAddress)
            {
                url = "KSDUIFrameworkUIWebHostViewModel";
            }

            #region Check new window
            // An explicit request for a new window (true) skips the reuse check and always creates
            // another instance.
            if (newWindow == false || newWindow == null)
            {
                // Find existing view and activate it if exists and is not savalble for many instances
                TabItemEx tabItem = this.TabItemOf(viewKey) as TabItemEx;
                // A tab whose Name equals viewKey is treated as the same view already open.
                if (tabItem != null)
                {
                    // A context argument means the caller wants fresh input. The user is asked
                    // whether to close the running screen and start it again; only Yes closes the
                    // tab and continues, and any other answer abandons the request.
                    if (contextArgument != null)
                    {
                        var result = JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Controls.Options.YesNo, 
                            "업무화면이 이미 실행중입니다. 실행되어 있는 업무화면을 닫고 \r\n다시 실행하시겠습니까?", MessageBoxType.Question);

                        if (result == true)
                            tabItem.ExecuteCommand(TabItemExCommands.Close);
                        else
                            return;
                    }
                    else
                    {
                        // Without a context argument the open tab is simply brought forward (when
                        // activation is requested), and no new view is created.
                        if (activate)
                            viewSite.SelectedItem = tabItem;

                        return;
                    }
                }
            }
            #endregion


            

            // When no session is set, it is recovered from the thread principal's identity, as
            // long as that principal is the framework's user principal type. LoadViewAndShow then
            // reads SecurityService.UserSession when it builds the view context.
            if (SecurityService.UserSession == null)
            {
                if (Thread.CurrentPrincipal is IKSDUserPrincipal)
                {
                    var p = (Thread.CurrentPrincipal as IKSDUserPrincipal);
                    SecurityService.UserSession = (p.Identity as JALDETROUserIdentity).UserSession;
                }
            }

            // Load View, Configure itself with security,finally show it.
            LoadViewAndShow(regionName, headerName, contextArgument, menu ,isUrlAddress, url, newWindow);
        }

        /* 임시 코드 */
        private MenuSvcRoleVO SelectCurrentServiceRole(MenuT menu)
        {
            // Projects each of the user's service roles registered for this menu's sequence number
            // into a new MenuSvcRoleVO.
            var selected = from c in ServiceLocator.GetInstance<ISecurityService>().AllUserServiceRoles
                     where c.menuRegiSeq == menu.MenuSeq 
                     select new MenuSvcRoleVO
                     {
                         menuRegiSeq = c.menuRegiSeq,
                         svcCd = c.svcCd,
                         svcNm = c.svcNm,
                         svcRoleCd = c.svcRoleCd,
                         svcRoleNm = c.svcRoleNm,
                         svcUseLimitTpcd = c.svcUseLimitTpcd,
                         apprvTpcd = c.apprvTpcd,
                         datsSecuSetupTpcd = c.datsSecuSetupTpcd,
                         dupSvcRoleOptYn = c.dupSvcRoleOptYn
                     };

            // 2014.11.06 중복 제거
            // 같은 메뉴에 할당된 role or service 는
            // 사용 권한 제한이 없는(자료 등록 or 조회) 이상 중복 발생하지 않음.
            MenuSvcRoleVOCollection copy = new MenuSvcRoleVOCollection();            
            // Holds the service-role pairs after duplicates are removed; it becomes the menu's
            // usable role list.
            MenuSvcRoleVOCollection roles = new MenuSvcRoleVOCollection();

            copy.AddRange(selected.ToList());

            // An entry is kept only if no later entry has the same svcCd and svcRoleCd, so the
            // last occurrence of each pair survives in its original order. For (S1,R1), (S2,R2),
            // (S1,R1), indexes 1 and 2 are kept, giving (S2,R2), (S1,R1).
            for (int i = 0; i < copy.Count; i++)
            {
                bool multipleSave = true;
                for (int j = i + 1; j < copy.Count; j++)
                {
                    if (copy[i].svcCd == copy[j].svcCd && copy[i].svcRoleCd == copy[j].svcRoleCd)
                        multipleSave = false;
                        
                }

                if (multipleSave)
                    roles.Add(copy[i]);
            }

            copy.Clear();

            // The menu's usable roles are replaced with the de-duplicated list before any single
            // role is chosen.
            menu.UsableServiceRole = roles;
            
            // With several roles, only those whose dupSvcRoleOptYn is "Y" are candidates. No
            // candidate throws, one candidate is returned directly, and several make the user
            // choose.
            if (roles.Count > 1)
            {
                // 해당 메뉴에 역할-서비스 정보 중 중복 허용 옵션 이 'Y' 인 경우 카운트 
                int noOverlapSvcRoleCount = roles.Where(r => r.dupSvcRoleOptYn == "Y").Count();
               
                // 카운트가  0 인 경우는 데이터 오류 입니다.
                if (noOverlapSvcRoleCount == 0) 
                    throw new Exception("서비스-역할 정보에 오류가 있습니다.\n관리자에게 문의하시기 바랍니다.");

                // 카운트가 1 인 경우는 오픈 가능한 역할이 단 하나 **이 은 변하지 않음.
                if (noOverlapSvcRoleCount == 1) 
                {
                    foreach (MenuSvcRoleVO role in roles)
                    {
                        if (role.dupSvcRoleOptYn == "Y")
                            return role; 
                    }
                }
                else if (noOverlapSvcRoleCount > 1) // 카운트가 1 이상인 경우는 사용자가 직접 선택을 해야 함.
                {
                    MenuSvcRoleVOCollection noOverlapRoles = new MenuSvcRoleVOCollection();
                                           
                    foreach (MenuSvcRoleVO role in roles)
                    {
                        if (role.dupSvcRoleOptYn == "Y")
                        {
                            noOverlapRoles.Add(role);
                        }
                    }

                    SelectAuthoritiesInputParameterT input = new SelectAuthoritiesInputParameterT();
                    input.ServiceRoles = noOverlapRoles;
                    input.MenuPath = menu.GetPath();

                    var param = new DialogParameter();
                    param.Input = input;
                    param.CanResize = ResizeMode.NoResize;
                    param.Header = "서비스 역할 선택";
                    param.ShowStatus = false;
                    param.Standardization = "Standard";

                    bool? result;

                    // Repeats the selection dialog while the user confirms without choosing. A
                    // result of true with a non-null Output, false (cancel) or null ends the loop.
                    while (true)
                    {
                        result = ((this.Shell as IPopupHost).ShowDialog("KSDUIFrameworkUISelectServiceRolesViewModel", param));

                        // Only the combination "confirmed but no selection" loops back, after the
                        // warning below.
                        if (!(result == true && param.Output == null))
                            break;

                        JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Controls.Options.OK, "반드시 서비스 역할을 선택해야 합니다.", MessageBoxType.Warning);
                    }

                    //공통_.취소 버튼을 클릭하면 result = false 로 리턴 됨.
                    if (result == false)
                    {
                        // A cancel returns a role object whose result is 1 rather than null, so
                        // callers can tell a cancel apart from a selection.
                        return new MenuSvcRoleVO() { result = 1 };
                    }
                    else
                    {
                        // For a null dialog result the Output may still be null, and that null is
                        // returned.
                        return param.Output as MenuSvcRoleVO;
                    }
                }
            }
            else if (roles.Count == 1)
            {
                // A single distinct role is used without asking and without checking its
                // dupSvcRoleOptYn flag.
                return roles[0];
            }
            else
            {
                // An empty role list is an error; the message asks the user to contact an
                // administrator.
                throw new Exception("할당된 서비스-역할 정보를 찾을 수 없습니다.\n관리자에게 문의하시기 바랍니다.");
            }

            // Reached only when the candidate count is negative, which the branches above never
            // produce, so it only satisfies the compiler.
            return null;
        }
        /// <summary>
        /// Returns the user's detailed business divisions registered for this menu, with adjacent
        /// repeats removed; an empty collection is returned when the security service has no such
        /// list.
        /// </summary>
        private MenuDtailBizdivVOCollection SelectMenuDtailBizdivs(MenuT menu)
        {
            var userDtailBizdiv = new MenuDtailBizdivVOCollection();
            var filterDtailBizdiv = new MenuDtailBizdivVOCollection();

            if (ServiceLocator.GetInstance<ISecurityService>().AllUserDtailBizdiv != null)
            {
                // 2014.11.06 중복 제거
                // 같은 메뉴에 할당된 BizdivCd, DtailBizdivCd는 중복 발생하지 않음.
                var selected = from c in ServiceLocator.GetInstance<ISecurityService>().AllUserDtailBizdiv
                               where c.menuRegiSeq == menu.MenuSeq
                               select new MenuDtailBizdivVO
                               {
                                   menuRegiSeq = c.menuRegiSeq,
                                   bizdivCd = c.bizdivCd,
                                   bizdivNm = c.bizdivNm,
                                   dtailBizdivCd = c.dtailBizdivCd,
                                   dtailBizdivNm = c.dtailBizdivNm,
                                   dtailBizdivKacd = c.dtailBizdivKacd,
                                   schXuseYn = c.schXuseYn
                               };

                // Rows are taken in the source order, which the adjacent-only comparison below
                // depends on.
                userDtailBizdiv.AddRange(selected.ToList());

                // The first row is always kept. Every later row is compared only with the row
                // right before it, and it is dropped only when both bizdivCd and dtailBizdivCd
                // equal that row's.
                for (int i = 0; i < userDtailBizdiv.Count; i++)
                {
                    // For (A,1), (A,1), (B,2), (A,1) the result is (A,1), (B,2), (A,1): the second
                    // row matches its predecessor, while the last row follows (B,2) and is kept.
                    if (i == 0)
                    {
                        filterDtailBizdiv.Add(userDtailBizdiv[i]);
                    }
                    else
                    if (userDtailBizdiv[i - 1].bizdivCd != userDtailBizdiv[i].bizdivCd
                        || userDtailBizdiv[i - 1].dtailBizdivCd != userDtailBizdiv[i].dtailBizdivCd)
                    {
                        filterDtailBizdiv.Add(userDtailBizdiv[i]);
                    }
                }

                // The working copy is emptied; the filtered collection holds the same row objects
                // and is returned.
                userDtailBizdiv.Clear();
            }

            return filterDtailBizdiv;
        }

        /// <summary>
        /// newWindow is null, which the existing-tab check treats like false.
        /// </summary>
        public void Add(string regionName, string viewKey, bool activate, string headerName, DialogParameter contextArgument, MenuSvcRoleVO serviceRole)
        {
            Add(regionName, viewKey, activate, headerName, contextArgument, null, serviceRole);
        }
        public void Add(string regionName, string viewKey, bool activate, string headerName, DialogParameter contextArgument, bool? newWindow)
        {
            Add(regionName, viewKey, activate, headerName, contextArgument, newWindow, null);
        }
        /// <summary>
        /// The current tab's Tag holds its WorkerProxy, set in AttachToTabControl; the viewKey
        /// argument does not affect which view is refreshed.
        /// </summary>
        public void Refresh(string viewKey)
        {
            (CurrentTaskView.Tag as WorkerProxy).Refresh();
        }

        /// <summary>
        /// Create process worker and load view and view model.
        /// </summary>
        /// <param name="viewContext">Contains data for openning model view</param>
        /// <returns>worker process shell proxy for communication each other</returns>
        private WorkerProxy CreateWorker(ViewContext viewContext)
        {
            // The session's UserDtailBizdivs is set to null before the context is sent to the
            // worker process.
            if (viewContext != null)
            {
                if (viewContext.UserSession.UserDtailBizdivs != null)
                {
                    viewContext.UserSession.UserDtailBizdivs = null;                    
                }
            }

            // The profile catalog maps the key to a module and its view profile; the profile
            // supplies the type name that the worker instantiates.
            var module = ProfileCatalog.GetModule(viewContext.ViewKey);
            var profile = module.GetView(viewContext.ViewKey);

            viewContext.FullTypeName = profile.ViewTypeFullName;
            viewContext.IsValidView = true;

            #region _CreateWorkerProcess_

            // Each OpenByModeless call updates the modeless wait box with the current stage, from
            // preparing the process to loading the view.
            WaitMessageBoxInner.OpenByModeless("Wait seconds [1/4 : prepare process & download module]");
            WorkerProxy workerProxy = null;
            // For the web host view, the pooled worker's module path is then set to the assembly
            // containing WebHost, and no explicit LoadAssembly is issued.
            if (viewContext.ViewKey == "KSDUIFrameworkUIWebHostViewModel")
            {
                // Url Open Type ...
                // 웹호스팅은 Instance 단위로 생성.
                workerProxy = WorkerProxyPool.Instance.GetModuleLoaded(module.ModuleFilePath, true);
                workerProxy.WorkerContext.ModuleFullPath = typeof(WebHost).Assembly.CodeBase;
            }
            else
            {
                // 강제적으로 Registry Module Key 사용
                workerProxy = WorkerProxyPool.Instance.GetModuleLoaded(module.ModuleFilePath, true);

                // A pooled worker that already has the module loaded skips the attach step, so
                // only the first view from a module pays that cost in a given worker.
                if (!workerProxy.WorkerContext.IsModuleLoaded)
                {
                    WaitMessageBoxInner.OpenByModeless("Wait seconds [2/4 : attach module]");
                    workerProxy.LoadAssembly(module.ModuleFilePath);
                }
            }            


            WaitMessageBoxInner.OpenByModeless("Wait seconds [3/4 : load view]");

            // View creation finishes asynchronously. The worker signals CallbackEventNotifier when
            // done, and the wait below blocks the calling thread until then.
            workerProxy.CreateView(viewContext);            

            // Wait until callback received to finalize creating view
            int timeoutMilliseconds = int.Parse(ConfigurationManager.AppSettings["CreateViewTimeout"]);

            // The CreateViewTimeout app setting is in seconds: a value of 30 becomes 30000 ms.
            // int.Parse throws if the setting is missing or not numeric.
            timeoutMilliseconds = timeoutMilliseconds * 1000;
            // On timeout the worker is disposed before throwing, so a half-created view is not
            // left running in the pool.
            if (!workerProxy.CallbackEventNotifier.WaitOne(timeoutMilliseconds))
            {
                workerProxy.Dispose(true);
                throw new InvalidOperationException("Create View failed by timeout.");
            }

            #endregion

            return workerProxy;
        }

        /// <summary>
        /// Returns true only when the file's Authenticode signature is trusted, its certificate
        /// hash matches a fixed value, and its subject has exactly six comma-separated parts equal
        /// to fixed values in order; any exception yields false.
        /// </summary>
        private bool IsCertificate(string filename)
        {
            try
            {
                bool result = AuthenticodeTools.IsTrusted(filename);

                if (!result)
                {
                    return false;
                }
                else
                {
                    System.Security.Cryptography.X509Certificates.X509Certificate x509 = System.Security.Cryptography.X509Certificates.X509Certificate.CreateFromSignedFile(filename);
                    // Splitting on every comma means a subject value that itself contains a comma
                    // produces extra parts and fails the length check.
                    string[] content = x509.Subject.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // The hash is compared as the exact uppercase string returned by
                    // GetCertHashString.
                    if (x509.GetCertHashString() != "52B56C346D8B71224862900E04B586248CE510B6")
                        return false;

                    if (content.Length == 6)
                    {
                        if (content[0].Trim() != "CN=Sample Registry Corporation" || content[1].Trim() != "OU=Digital ID Class 3 - Microsoft Software Validation v2" ||
                            content[2].Trim() != "O=Sample Registry Corporation" || content[3].Trim() != "L=Centerville" ||
                            content[4].Trim() != "S=Seoul" || content[5].Trim() != "C=KR")
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Load view and try initially security configuration, show it finally.
        /// </summary>
        private void LoadViewAndShow(string regionName, string headerName, DialogParameter contextArgument, MenuT menu, bool isUrlAddress, string viewModelKey, bool? newWindow)
        {
            // Region names other than the two handled cases open nothing, but still reach the
            // load-completed event at the end.
            switch (regionName)
            {
                #region _Create Taskview_
                case "TaskViews":
                    {
                        #region _BEGIN_

                        // The wait box is shown first, because both pool lookup and worker
                        // creation can take noticeable time.
                        WaitMessageBoxInner.OpenByModeless("Wait seconds [0/4 : start]");

                        // A free pooled worker that already holds this view model is attached
                        // straight to a new tab, skipping context creation, header override and
                        // the loaded callback.
                        var worker = WorkerProxyPool.Instance.GetFreeWorkerOf(viewModelKey);
                        
                        if (worker != null)
                        {
                            AttachToTabControl(worker);
                            break;
                        }

                        // Load View and Show it (Or pass to worker by each role)
                        var viewContext = ViewContext.Create(viewModelKey,
                                                             menu,
                                                             SecurityService.User,
                                                             SecurityService.UserSession,
                                                             contextArgument == null ? null : (OpenParameter.To(contextArgument.Input)),
                                                              newWindow == true);

                        // 화면 구성 정보 생성
                        try
                        {
                            // Dynamic control settings come from the local SQLite store; any
                            // failure is ignored and the view gets no such settings.
                            viewContext.ViewFunctionSettings = SQLiteHelper.Instance.GetDynamicControlLoadingData(viewModelKey, "");
                        }
                        catch { }

                        // A non-empty header from the caller overrides the title in the view
                        // context; otherwise the title set by ViewContext.Create is kept.
                        if (!string.IsNullOrEmpty(headerName))
                            viewContext.ViewTitle = headerName;

                        // Blocks until the worker reports the view created or the timeout throws.
                        worker = CreateWorker(viewContext);

                        #endregion

                        #region END

                        // An exception is recorded here and rethrown unchanged, so failures reach
                        // the caller.
                        Exception exception = null;

                        try
                        {
                            // A new-window view is told it has loaded with a zero parent handle
                            // and gets no tab; otherwise the adapter must exist before
                            // AttachToTabControl, because the tab's Content is taken from
                            // worker.Adapter.
                            if (viewContext.NewWindow)
                            {
                                // Show view in new window
                                worker.InvokeOnLoaded(IntPtr.Zero);
                            }
                            else
                            {
                                // Show view
                                worker.Adapter = ViewHostedControlFactory.Create(worker);
                                AttachToTabControl(worker);
                                // The loaded callback receives the handle of the adapter's child
                                // control, after the tab has been added and selected.
                                worker.InvokeOnLoaded(worker.Adapter.Child.Handle);
                            }
                        }
                        catch (Exception exc)
                        {
                            exception = exc;
                            throw;
                        }
                        break;
                        #endregion
                    }
                #endregion
                #region _OpenDialog_
                // Dialog views are created in this process through the service locator rather than
                // in a worker.
                case "OndemandDialog":
                    {
                        var module = ProfileCatalog.GetModule(viewModelKey);
                        var view = module.GetView(viewModelKey);

                        // External modules have their view type loaded from the module file the
                        // first time and cached on the profile; views in the inner catalog are
                        // expected to already carry ViewType.
                        if (!InnerProfileCatalog.IsInInnerProfileCatalog(viewModelKey))
                        {
                            if (view.ViewType == null)
                                view.ViewType = Assembly.LoadFile(module.ModuleFilePath).GetType(view.ViewTypeFullName);
                        }

                        object objView = ServiceLocator.GetInstance(view.ViewType);

                        // Only views from the inner catalog get a view model from the locator,
                        // given the dialog argument and linked to the view here.
                        if (InnerProfileCatalog.IsInInnerProfileCatalog(viewModelKey))
                        {
                            if (objView is FrameworkElement)
                            {
                                object objViewModel = null;
                                if (view.ViewModelType != null)
                                    objViewModel = ServiceLocator.GetInstance(view.ViewModelType);

                                // A profile without ViewModelType gives no view model, and no
                                // Argument is set.
                                if (objViewModel != null)
                                    (objViewModel as ViewModelBase).Argument = contextArgument;

                                LinkViewAndViewModel(objView as FrameworkElement, objViewModel);
                            }
                        }

                        // When the application has exactly two windows, a new pop-up is always
                        // created.
                        if (Application.Current.Windows.Count == 2)
                        {
                            CreatePopupWindow(objView, contextArgument);
                        }
                        else
                        {
                            // Otherwise a new pop-up is created only if duplicates are allowed. If
                            // not, the view is placed into every existing PopUpWindow, and
                            // contextArgument.Window ends up as the last one found.
                            if (contextArgument.CanDuplicatedOpen)
                            {
                                CreatePopupWindow(objView, contextArgument);
                            }
                            else
                            {
                                if (objView is ViewBaseInner)
                                    (objView as ViewBaseInner).Argument = contextArgument;
                                if (objView is ViewBase)
                                    (objView as ViewBase).Argument = contextArgument;

                                foreach (var window in Application.Current.Windows)
                                {
                                    if (window.GetType().Equals(typeof(PopUpWindow)))
                                    {
                                        ((PopUpWindow)window).PopupContent = objView;
                                        // With no PopUpWindow open, Window stays unset and
                                        // ShowDialog returns null.
                                        contextArgument.Window = (PopUpWindow)window;
                                    }
                                }
                            }
                        }

                        break;
                    }
                    #endregion
            }

            // Published after either region case, and also for unhandled region names, but not
            // when the method returns through an exception.
            var eventAggregator = ServiceLocator.GetInstance<IEventAggregator>();
            eventAggregator.GetEvent<ViewLoadCompletedEvent>().Publish(EventArgs.Empty);
        }

        /// <summary>
        /// Wraps a worker's adapter in a new tab, wires its cleanup and selects it. The tab's Name
        /// is the view key, which TabItemOf and ToggleToolView search by.
        /// </summary>
        private void AttachToTabControl(WorkerProxy workerProxy)
        {
            TabItemEx tabItem = null;

            // A title of exactly "HOME", or one containing "TechSupport", gives a tab that cannot
            // be closed; the two initializers differ only in AllowClosing.
            if (workerProxy.WorkerContext.ViewContext.ViewTitle.Equals("HOME") || workerProxy.WorkerContext.ViewContext.ViewTitle.Contains("TechSupport"))
            {
                tabItem = new TabItemEx()
                {
                    Header = workerProxy.WorkerContext.ViewContext.ViewTitle,
                    Name = workerProxy.WorkerContext.ViewContext.ViewKey,
                    Content = workerProxy.Adapter,
                    AllowDrop = true,
                    AllowClosing = false,                    
                    Tag = workerProxy
                };
            }
            else
            {
                tabItem = new TabItemEx()
                {
                    Header = workerProxy.WorkerContext.ViewContext.ViewTitle,
                    Name = workerProxy.WorkerContext.ViewContext.ViewKey,
                    Content = workerProxy.Adapter,
                    AllowDrop = true,
                    AllowClosing = true,
                    Tag = workerProxy
                };
            }

            // The handler is empty, so opening the context menu proceeds unchanged.
            tabItem.ContextMenuOpening += new ContextMenuEventHandler(tabItem_ContextMenuOpening);

            // Cleanup tabItem
            tabItem.Closed += (s, e) =>
            {
                // A tab closed by the user disposes its worker, then clears and removes the tab
                // item and requests a collection.
                workerProxy.Dispose(true);
                FinalizeTabItem(tabItem);
                FreeGlobalResources();
            };            

            // When the worker itself asks to close, the tab is cleared and removed but the worker
            // is not disposed here.
            workerProxy.CloseRequested += (s, e) =>
            {
                FinalizeTabItem(tabItem);
                FreeGlobalResources();

            };

            // Notify tabitem created to anyone can customize look
            if (TabItemCreated != null)
                TabItemCreated(tabItem, null);

            // Adding and then selecting makes every newly attached view the active tab, whatever
            // activate flag the caller passed.
            viewSite.Items.Add(tabItem);
            viewSite.SelectedItem = tabItem;
        }

        #region _WORKER_

        /// <summary>
        ///  해당하는 View Key 의 메뉴 존재여부
        /// </summary>
        /// <param name="viewKey"></param>
        /// <returns></returns>
        public bool IsViewExist(string viewKey)
        {
            // Existence means only that the menu service knows the code; the profile catalog is
            // not consulted.
            if (MenuService.GetMenuByCode(viewKey) != null)
            {
                return true;
            }

            return false;
        }


        #endregion

        /// <summary>
        /// IShell.ShowDialog 의 실질적인 처리 영역. Popup Window 만들어서 Content로 설정.
        /// </summary>
        /// <param name="objView">View</param>
        /// <param name="contextArgument">파라미터</param>
        private void CreatePopupWindow(object objView, DialogParameter contextArgument)
        {
            // The view receives the dialog argument before it is placed in the window, whichever
            // of the two base types it derives from.
            if (objView is ViewBaseInner)
                (objView as ViewBaseInner).Argument = contextArgument;

            if (objView is ViewBase)
                (objView as ViewBase).Argument = contextArgument;

            // The pop-up comes from the locator and is stored on the argument, so callers such as
            // ShowDialog can read its DialogResult afterwards.
            PopUpWindow popupWindow = ServiceLocator.GetInstance<PopUpWindow>();
            contextArgument.Window = popupWindow;

            // Sizing rule: a given Width leaves only the height to follow the content, a given
            // Height leaves only the width, both make sizing manual, and neither sizes both from
            // the content. For example, Width 400 with no Height gives SizeToContent.Height.
            SizeToContent sizeToContent = SizeToContent.WidthAndHeight;
            if (contextArgument.Width.HasValue)
            {
                popupWindow.Width = contextArgument.Width.Value;
                sizeToContent = SizeToContent.Height;
            }

            if (contextArgument.Height.HasValue)
            {
                popupWindow.Height = contextArgument.Height.Value;
                sizeToContent = SizeToContent.Width;
            }

            if (contextArgument.Width.HasValue && contextArgument.Height.HasValue)
                sizeToContent = SizeToContent.Manual;

            // Buttons, titles and startup location come straight from the argument; the title
            // falls back to the view model's header when the argument has none.
            popupWindow.WindowStartupLocation = contextArgument.WindowStartupLocation;
            popupWindow.PopupContent = objView;
            popupWindow.CanClose = contextArgument.CanClose ? Visibility.Visible : Visibility.Collapsed;
            popupWindow.OKButtonVisibility = contextArgument.HideOKButton ? Visibility.Collapsed : Visibility.Visible;
            popupWindow.CancelButtonVisibility = contextArgument.HideCancelButton ? Visibility.Collapsed : Visibility.Visible;

            if (!string.IsNullOrEmpty(contextArgument.OKButtonTitle))
                popupWindow.OKButtonTitle = contextArgument.OKButtonTitle;

            if (!string.IsNullOrEmpty(contextArgument.CancelButtonTitle))
                popupWindow.CancelButtonTitle = contextArgument.CancelButtonTitle;

            if (!string.IsNullOrEmpty(contextArgument.Header))
                popupWindow.Title = contextArgument.Header;
            else
                popupWindow.Title = GetHeaderTextFromView(objView as FrameworkElement);

            // This copies the window's Topmost value into the argument, not the other way round.
            contextArgument.TopMost = popupWindow.Topmost;
            popupWindow.SizeToContent = sizeToContent;

            // A modal pop-up is owned by the caller's owner or, by default, by the shell window,
            // and ShowDialog blocks until it closes. A modeless one appears in the taskbar and
            // returns at once.
            if (contextArgument.IsModal)
            {
                popupWindow.CanMinimize = Visibility.Collapsed;
                popupWindow.CanMaximize = Visibility.Collapsed;
                popupWindow.CanMaximize = contextArgument.CanMaximize ? Visibility.Visible : Visibility.Collapsed;

                if (contextArgument.Owner == null)
                    popupWindow.Owner = Shell as Window;
                else
                    popupWindow.Owner = contextArgument.Owner;

                popupWindow.ShowDialog();
            }
            else
            {
                // Only modeless pop-ups honour CanMinimize; the modal branch always hides the
                // minimize button.
                popupWindow.CanMinimize = contextArgument.CanMinimize ? Visibility.Visible : Visibility.Collapsed;
                popupWindow.CanMaximize = contextArgument.CanMaximize ? Visibility.Visible : Visibility.Collapsed;
                popupWindow.ShowInTaskbar = true;
                popupWindow.Show();
            }
        }

        private void tabItem_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {

        }

        private void FreeGlobalResources()
        {
            // Requests a generation-0 collection in optimized mode, which lets the runtime decide
            // whether collecting is worthwhile.
            System.GC.Collect(0, GCCollectionMode.Optimized);
        }

        /// <summary>
        /// Clean tab
        /// </summary>
        /// <param name="tabItem"></param>
        private void FinalizeTabItem(TabItemEx tabItem)
        {

            // Content, context menu and lock flag are cleared before removal, so the tab no longer
            // references the view adapter.
            tabItem.ContextMenu = null;
            tabItem.Content = null;
            tabItem.ClearValue(TabLocker.TabLockerProperty);

            // The tab may already be gone from the control, so removal is guarded.
            if (viewSite.Items.Contains(tabItem))
            {
                viewSite.Items.Remove(tabItem);
            }

            // Insert null for referencing last closed tab and histories
            if (viewSite.Items.Count == 0)
            {
                // When the last tab is removed, a null entry is recorded in the work history to
                // mark that no view is open.
                WorkHistory.AddHistoryEntry(null);
            }
        }

        /// <summary>
        /// Find header text from view
        /// </summary>
        /// <param name="frameworkElement">View</param>
        /// <returns>View 에 설정 된 Header Text</returns>
        private string GetHeaderTextFromView(FrameworkElement frameworkElement)
        {
            // A missing element or data context yields an empty title; a data context that does
            // not implement IHeaderItem also yields an empty title.
            if (frameworkElement == null || frameworkElement.DataContext == null)
                return string.Empty;

            var headerItem = frameworkElement.DataContext as IHeaderItem;
            if (headerItem != null)
            {
                return headerItem.Header;
            }

            return string.Empty;
        }

        /// <summary>
        /// DataContext 와 View 서로 상호참조. (DataContext, ViewModelRef, ViewRef)
        /// </summary>
        /// <param name="frameworkElement">View</param>
        /// <param name="objViewModel">ViewModel</param>
        public static void LinkViewAndViewModel(FrameworkElement frameworkElement, object objViewModel)
        {
            // A null view model leaves the element's existing DataContext untouched, while the
            // ViewModelRef assignments below still run and set null.
            if (objViewModel != null)
                frameworkElement.DataContext = objViewModel;

            //Bind Draw Model, Data Model to View. 
            if (frameworkElement is ViewBaseInner)
            {
                ((ViewBaseInner)frameworkElement).ViewModelRef = objViewModel as ViewModelBase;
            }
            else
            {
                // Only ViewBaseInner and WindowBase carry a ViewModelRef; other elements get just
                // the DataContext.
                if (frameworkElement is WindowBase)
                {
                    ((WindowBase)frameworkElement).ViewModelRef = objViewModel as ViewModelBase;
                }
            }

            // The back reference lets the view model reach its view; an element that is not an
            // IViewBase sets ViewRef to null.
            ViewModelBase viewModel = objViewModel as ViewModelBase;
            if (viewModel != null)
            {
                viewModel.ViewRef = frameworkElement as IViewBase;
            }
        }
        #region _ToolView_

        /// <summary>
        /// Toggle tool view
        /// </summary>
        /// <param name="regionName"></param>
        /// <param name="viewName"></param>
        /// <param name="tabHeader"></param>
        public void ToggleToolView(string regionName, string viewName, string tabHeader)
        {
            // The scan casts every item to TabItem and matches on Name, the same key that
            // AttachToTabControl assigns.
            TabItem targetTabItem = null;

            foreach (TabItem item in viewSite.Items)
            {
                if (item.Name == viewName)
                {
                    targetTabItem = item;
                    break;
                }
            }


            if (targetTabItem != null)
            {
                // An open tool view is removed from the control directly, not through the close
                // command that the other close paths use.
                viewSite.Items.Remove(targetTabItem);
            }
            else
            {
                // A missing tool view is opened through the public Add with activation and no
                // argument; only the two region names handled in LoadViewAndShow actually produce
                // a view.
                Add(regionName, viewName, true, tabHeader, null);
            }
        }
        #endregion

        #region _Toolbar_

        /// <summary>
        /// Must be called before any tab operation; the control is kept for the manager's lifetime.
        /// </summary>
        public void InitializeSite(XamTabControl viewSite)
        {
            this.viewSite = viewSite;
        }

        #endregion


        public void ShowAlertMessage(PushDataT pushData, ActionType action, TabItemEx workedTab)
        {
            // Builds a standalone alert window for a pushed notification, with the push data,
            // action and originating tab passed to the panel's view model.
            AlertWindow msgWindow = new AlertWindow();
            msgWindow.Title = pushData.Title;
            AlertPanel ap = new AlertPanel();
            AlertPanelViewModel apw = new AlertPanelViewModel();
            ap.ViewModelType = typeof(AlertPanelViewModel);
            // The panel creates its own view model once ViewModelType is set, so the instance
            // created above is discarded in favour of the panel's DataContext.
            apw = ap.DataContext as AlertPanelViewModel;
            apw.PushData = pushData;
            apw.Action = action;
            apw.WorkedTab = workedTab;

            msgWindow.Content = ap;
            msgWindow.Show();
            // The click handler is attached after Show; clicks are handled from then on.
            msgWindow.MouseLeftButtonDown += (ss, se) =>
            {
                try
                {
                    // Push data with the id "TEST" is ignored on click, and the alert stays open.
                    if (apw.PushData.PushID.Equals("TEST"))
                    {
                        return;
                    }

                    // User type code "1" selects one approval-management menu code, and every
                    // other type selects the other; the tab header text is fixed.
                    String menu = SecurityService.UserSession.USER_TPCD == "1" ? "BCM_TRAC02019V" : "BCM_TRAC02020V";
                    Shell.ViewManager.AddTaskView(menu, "책임자승인관리");
                    msgWindow.Close();
                    // After the approval view opens and the alert closes, a minimized main window
                    // is restored so the new tab is visible; any failure in the handler is
                    // swallowed.
                    if (Application.Current.MainWindow.WindowState == WindowState.Minimized)
                    {
                        Application.Current.MainWindow.WindowState = WindowState.Normal;
                    }
                }
                catch { }
            };
            return;
        }

        public void SetWindHWAcceleration(Visual visual, System.Windows.Interop.RenderMode mode)
        {
            // Only a visual already shown in an HwndSource-backed window can change its mode;
            // otherwise the call does nothing.
            System.Windows.Interop.HwndSource hwndSource = PresentationSource.FromVisual(visual) as System.Windows.Interop.HwndSource;
            // The composition target's RenderMode applies to the whole window, so SoftwareOnly
            // disables hardware rendering for everything in it.
            if (hwndSource != null)
            {
                System.Windows.Interop.HwndTarget hwndTarget = hwndSource.CompositionTarget;
                hwndTarget.RenderMode = mode;
            }
        }
    }
}
