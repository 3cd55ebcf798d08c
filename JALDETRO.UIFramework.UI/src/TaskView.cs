/*
 * Implements the base view for task screens. When a host calls InvokeOnLoaded, the view runs
 * OnLoaded and then OnSetting. OnSetting resolves the view host, works out restriction flags from
 * the user session and menu service roles, and walks the logical tree to hide, tag or configure
 * commit, print, download, upload, grid and date-picker controls. Controls found during that walk
 * are gathered into fields, which later steps read to insert layout-preview buttons and
 * standardize from/to pickers, so the walk must finish first. GetWSParameter builds the request
 * parameter object from the host context, including flags SetControlVisibility may store there.
 */
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Infrastructure.Sqlite;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Subclasses hook in through the OnLoaded call and the OnClosing override, and ask
    /// GetWSParameter for the parameter object used with requests.
    /// </summary>
    public class TaskView : ViewBase, IView
    {
        /// <summary>
        /// Grid-related program settings (Control_Name KSDDATAGRID) picked out by
        /// IsJALDETROPrgramSetting. It stays null until that method runs with a non-empty settings
        /// list, and SetDependencyObject skips grid settings while it is null.
        /// </summary>
        ObservableCollection<JALDETROProgramSetting> datagridCollection;
        /// <summary>
        /// Host resolved by OnSetting and the other lookups: the main window when it implements
        /// IViewHost, otherwise the window that contains this view. Several private methods read it
        /// without a null check, so they rely on it being set first.
        /// </summary>
        IViewHost _viewHost;
        /// <summary>
        /// Holds from/to picker name pairs taken from settings and the picker controls found during
        /// the tree walk; ApplyPickerStandardization is called on it only after both have been
        /// gathered.
        /// </summary>
        FromToDateControls fromToDataPackCollection = new FromToDateControls();

        public TaskView()
            : base()
        {
        }
        /// <summary>
        /// Shared parameter object: GetWSParameter creates it once, then updates and returns this
        /// same instance on each call, so every caller sees the latest values.
        /// </summary>
        public BehaviorParameterT CurrentBehaviorParameter { get; set; }
        /// <summary>
        /// 각 서비스의 로드 후 이벤트
        /// </summary>
        public event LoadViewFinishedEventHandler LoadViewFinished;
        /// <summary>
        /// Behavior 생성 Parameter 구하기(Default형식)
        /// </summary>
        /// <returns></returns>
        public BehaviorParameterT GetWSParameter()
        {
            // Ordinary requests use SignedReqType.ReqNo; the overload below does all the work.
            return GetWSParameter(SignedReqType.ReqNo);
        }
        /// <summary>
        /// Behavior 생성 Parameter 구하기(전자서명용)
        /// </summary>
        /// <returns></returns>
        public BehaviorParameterT GetWSParameter(SignedReqType signedType)
        {
            if (CurrentBehaviorParameter == null)
            {
                CurrentBehaviorParameter = new BehaviorParameterT();
            }
            // Two sources for the values. When the main window's runtime type is the shell named
            // here, the session comes from the security service and the program id from this
            // view's type string. In every other host the values come from ViewHost.ViewContext.
            if (System.Windows.Application.Current.MainWindow.GetType().FullName.Equals("JALDETRO.ApplicationBrowser.Shell"))
            {
                // In this branch CurrentActiveCode and the download, search-only and manager flags
                // are not written, so they keep whatever the shared object last held.
                CurrentBehaviorParameter.TempNumber = ServiceLocator.GetInstance<JALDETRO.UIFramework.ISecurityService>().UserSession.USER_REGI_SEQ.ToString();
                if (!String.IsNullOrEmpty(this.ToString()))
                {
                    // Takes the last dot-separated segment, e.g. a ToString() of
                    // "A.B.CustomerView" gives ProgramId "CustomerView".
                    CurrentBehaviorParameter.ProgramId = this.ToString().Split('.').Last();
                }
                if (Argument != null)
                {
                    // ProgramName comes from the dialog argument's header only when an argument
                    // exists; otherwise the earlier value stays.
                    CurrentBehaviorParameter.ProgramName = Argument.Header;
                }
            }
            else
            {
                System.Windows.Window parentWin = System.Windows.Window.GetWindow(this);
                if (parentWin is IPopupWindow)
                {
                    IPopupWindow win = parentWin as IPopupWindow;
                    string popViewKey = win.GetViewKey();
                    string popProgrameName = win.GetProgramName();
                    // Popups may carry their own program key and name. If either one is empty,
                    // both fall back to the host's ViewKey and ViewTitle, so the id and the name
                    // always come from the same source.
                    if (String.IsNullOrEmpty(popViewKey) || String.IsNullOrEmpty(popProgrameName))
                    {
                        CurrentBehaviorParameter.ProgramId = ViewHost.ViewContext.ViewKey;
                        CurrentBehaviorParameter.ProgramName = ViewHost.ViewContext.ViewTitle;         
                    }
                    else
                    {
                        CurrentBehaviorParameter.ProgramId = popViewKey;
                        CurrentBehaviorParameter.ProgramName = popProgrameName;
                    }
                }
                else
                {
                    // A normal window takes the id and name from the main window's view context.
                    CurrentBehaviorParameter.ProgramId = ViewHost.ViewContext.ViewKey;
                    CurrentBehaviorParameter.ProgramName = ViewHost.ViewContext.ViewTitle;
                }
                // These reads go through ViewHost, the main window, even when the view sits in a
                // popup.
                CurrentBehaviorParameter.CurrentActiveCode = ViewHost.ViewContext.ActivatedCode;
                CurrentBehaviorParameter.TempNumber = ViewHost.ViewContext.UserSession.USER_REGI_SEQ.ToString();
                // These three flags are written into ViewContext by SetControlVisibility, so they
                // reflect that check only after OnSetting has run.
                CurrentBehaviorParameter.IsLimitDownload = ViewHost.ViewContext.IsLimitDownload; // 다운로드 제한여부
                CurrentBehaviorParameter.IsSearchOnly = ViewHost.ViewContext.IsSearchOnly; // 조회 전용여부
                CurrentBehaviorParameter.IsManager = ViewHost.ViewContext.IsManager; // 책임자 승인 수행여부 
     
            }
            // Set last in both branches so the caller's choice always wins, then the shared
            // instance itself is returned.
            CurrentBehaviorParameter.SignedReq = signedType;
            return CurrentBehaviorParameter;
        }
        /// <summary>
        /// 화면을 닫을때 호출된다.
        /// </summary>
        protected virtual void OnClosing()
        {
        }
        /// <summary>
        /// 현재 뷰에 대한 ViewHost를 반환한다.
        /// </summary>
        public IViewHost ViewHost
        {
            get
            {
                // Null when the main window does not implement IViewHost. OnSetting then falls
                // back to the containing window, but members that use ViewHost directly need the
                // main window.
                return System.Windows.Application.Current.MainWindow as IViewHost;
            }
        }

        /// <summary>
        /// 현재 서비스에 대하여 업무종류 코드값을 반환한다.
        /// </summary>
        public string ActivatedCode
        {
            get
            {
                // Delegates to the main window's view context, so it needs ViewHost to be
                // non-null.
                return ViewHost.ViewContext.ActivatedCode;
            }
        }
        /// <summary>
        /// 메인 프로세스와 연동된 Proxy객체
        /// </summary>
        public IWorkerToMainCommand MainProxy
        {
            get
            {
                // Returns the process-wide proxy instance, the same object for every view.
                return Multiprocess.MainProxy.Instance;
            }
        }
        /// <summary>
        /// 화면을 로드하고 ControlData를 셋팅한다.
        /// </summary>
        public void InvokeOnLoaded()
        {
            // Order of steps: build Argument if needed, run OnLoaded, let OnSetting apply
            // permissions and settings to the controls OnLoaded produced, then run a layout pass.
            try
            {
                //off-screen rendering 모드일 경우, ViewHost를 통한 View의 Argument 설정이 불가능하기 때문에 여기서 설정해준다.
                if (Argument == null && ViewHost.ViewContext.OpenParameters != null)
                {
                    Argument = new DialogParameter();
                    Argument.Input = OpenParameter.To(ViewHost.ViewContext.OpenParameters);
                }

                OnLoaded();

                // OnSetting must come after OnLoaded because it walks the existing control tree
                // and hides or configures what is already there.
                OnSetting();

                this.UpdateLayout();
            }
            catch
            {
                // Exceptions propagate unchanged to the caller.
                throw;
            }
            finally
            {
                // The finally block raises LoadViewFinished even when loading threw, so listeners
                // are told on both success and failure.
                if (LoadViewFinished != null)
                    LoadViewFinished(this); // All Views 들이 로드된 후 이벤트 - MAIN TEMPLATE PAGE
            }
        }
        /// <summary>
        /// 화면을 닫기 전 처리
        /// </summary>
        public void InvokeOnClosing()
        {
            // Only forwards to the overridable OnClosing hook.
            OnClosing();
        }
        /// <summary>
        /// 업무화면 세팅
        /// </summary>
        protected void OnSetting()
        {
            // Resolves _viewHost before the steps below, which all read it.
            if (ViewHost == null)
            {
                System.Windows.Window popWin = System.Windows.Window.GetWindow(this);
                _viewHost = popWin as IViewHost;
            }
            else
            {
                _viewHost = ViewHost;
            }
            // SetControlVisibility runs first; besides the visibility checks it fills the settings
            // collections and the button dictionary used during the tree walk.
            SetControlVisibility(); // 권한체크
            IsValidStrongNameKey();             // 보안통신
            setDPI();                           // DPI SETTING
        }
        /// <summary>
        /// Returns true when the host's ViewFunctionSettings has at least one entry, and as a side
        /// effect rebuilds datagridCollection and adds from/to picker pairs. It returns false when
        /// the host, context or list is null or empty, and then leaves datagridCollection
        /// unchanged.
        /// </summary>
        bool IsJALDETROPrgramSetting()
        {
            bool result = false;
            // Resolves the host from the containing window if OnSetting has not already done so.
            if (_viewHost == null)
            {
                System.Windows.Window popWin = System.Windows.Window.GetWindow(this);
                _viewHost = popWin as IViewHost;
            }
            if (_viewHost != null)
            {
                if (_viewHost.ViewContext != null)
                {
                    if (_viewHost.ViewContext.ViewFunctionSettings != null)
                    {
                        if (_viewHost.ViewContext.ViewFunctionSettings.Count > 0)
                        {
                            result = true;
                            ObservableCollection<JALDETROProgramSetting> list = _viewHost.ViewContext.ViewFunctionSettings;

                            // Recreated on each call, so grid settings from an earlier call do not
                            // pile up.
                            datagridCollection = new ObservableCollection<JALDETROProgramSetting>();
                            foreach (JALDETROProgramSetting item in list)
                            {
                                // Control_Name is compared in upper case, so "ksdDataGrid" and
                                // "KSDDATAGRID" both match.
                                if (item.Control_Name.ToUpper() == "KSDDATAGRID")
                                {
                                    datagridCollection.Add(item);
                                }
                                // This unbraced if covers only the nested if below: an entry
                                // counts as a from/to pair only when it is a date picker and its
                                // Function is FromToStandardization.
                                if (item.Control_Name.ToUpper() == "KSDDATETIMEPICKER")

                                    if (item.Function == OpCode.FromToStandardization)
                                    {
                                        // Sub_Function1 and Sub_Function2 hold the names of the
                                        // from and to pickers; the pack goes into the field
                                        // collection, which this method does not clear.
                                        FromToDataPack tpack = new FromToDataPack();
                                        tpack.fromName = item.Sub_Function1;
                                        tpack.toName = item.Sub_Function2;
                                        fromToDataPackCollection.Add(tpack);
                                    }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Computes four restriction flags from the session and roles and stores some of them in
        /// ViewContext. It then walks the control tree only when a flag is set or program settings
        /// exist; when all are false and there are no settings, no control is touched.
        /// </summary>
        private void SetControlVisibility()
        {
            bool svcUseMenuOnlyInq = false; // 다운로드·출력 버튼 숨김 여부
            bool datsSecuSetupTpcd = false; // 다운로드 조회를 제한한다.
            bool useChargrCfmObjYn = false; // 상단 직원인증 체크 화면연동처리 여부
            bool svcLimit = false;          // 조회제한여부 
            
            if (_viewHost == null)
            {
                System.Windows.Window popWin = System.Windows.Window.GetWindow(this);
                _viewHost = popWin as IViewHost;
            }
            IViewHost viewHost = _viewHost;

            // Without a host, context or session every flag stays false, though the
            // authority-switch check below can still force svcLimit.
            if (viewHost != null && viewHost.ViewContext != null && viewHost.ViewContext.UserSession != null)
            {
                // The staff-confirmation flag needs both UseChargrCfmObjYn "Y" and the point code
                // "2".
                if (viewHost.ViewContext.UseChargrCfmObjYn == "Y")
                {
                    if (viewHost.ViewContext.UseChargrCfmPoinTpcd == "2") // 버튼
                    {
                        useChargrCfmObjYn = true;
                    }
                }
                // 업무구분코드가 1인 경우
                if (viewHost.ViewContext.UserSession.USER_TPCD == "1")
                {
                    // For this user type svcLimit is true only when there is at least one detail
                    // entry and every one has SchXuseYn "Y". For example [Y, Y] gives true, [Y, N]
                    // gives false, and an empty or null list leaves it false.
                    MenuDtailBizdivTemplate[] items = MenuDtailBizdivTemplate.Convert(viewHost.ViewContext.UserSession.UserDtailBizdivs != null ? viewHost.ViewContext.UserSession.UserDtailBizdivs : null);
                    if (items != null && items.Length > 0)
                    {
                        svcLimit = true;
                        foreach (MenuDtailBizdivTemplate item in items)
                        {
                            if (item.SchXuseYn != "Y")
                            {
                                svcLimit = false;
                                break;
                            }
                        }
                    }
                    // svcUseMenuOnlyInq turns true as soon as any detail entry has
                    // datsSecSetupTpcd "1".
                    if (viewHost.ViewContext.UserSession.UserDtailBizdivs != null && viewHost.ViewContext.UserSession.UserDtailBizdivs.Count > 0)
                    {
                        foreach (Communication.COMN.CustBrCmmInfoSchWS.MenuDtailBizdivVO item in viewHost.ViewContext.UserSession.UserDtailBizdivs)
                        {
                            if (item.datsSecSetupTpcd == "1")
                            {
                                svcUseMenuOnlyInq = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // A specific menu service role that has a ServiceCode decides both flags
                    // directly.
                    MenuSvcRoleTemplate svcRole = viewHost.ViewContext.MenuServiceRole;
                    if (svcRole != null && !String.IsNullOrEmpty(svcRole.ServiceCode))
                    {
                        svcLimit = (svcRole.SvcUseLimitTpcd == "2"); // 조회전용여부(조회 1, 조회+등록 2)
                        datsSecuSetupTpcd = (svcRole.DatsSecuSetupTpcd == "1"); // 다운로드 제한여부
                    }
                    else
                    {
                        // Otherwise all usable roles are combined. When none are cached, they are
                        // fetched through the main proxy by menu sequence and stored back in
                        // ViewContext, so later calls reuse them.
                        MenuSvcRoleTemplate[] svcRoles = viewHost.ViewContext.UsableServiceRoles;
                        if (svcRoles == null || svcRoles.Length == 0)
                        {
                            svcRoles = viewHost.View.MainProxy.GetMenuSvcRoles(viewHost.ViewContext.MenuSeq, false);
                            viewHost.ViewContext.UsableServiceRoles = svcRoles;
                        }
                        if (svcRoles != null && svcRoles.Length > 0)
                        {
                            // Both flags start true and each role can only clear them, so a flag
                            // stays true only if every role meets it. For example, roles with
                            // (SvcUseLimitTpcd, DatsSecuSetupTpcd) of ("2","1") and ("1","1")
                            // leave svcLimit false and datsSecuSetupTpcd true.
                            svcLimit = true;
                            datsSecuSetupTpcd = true;
                            foreach (MenuSvcRoleTemplate role in svcRoles)
                            {
                                if (svcLimit && role.SvcUseLimitTpcd != "2")
                                {
                                    svcLimit = false;
                                }
                                if (datsSecuSetupTpcd && role.DatsSecuSetupTpcd != "1")
                                {
                                    datsSecuSetupTpcd = false;
                                }
                                // Stops once both are false, since no later role can set them
                                // again.
                                if (!svcLimit && !datsSecuSetupTpcd)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    if (viewHost != null)
                    {
                        if (viewHost.ViewContext != null)
                        {
                            // GetWSParameter copies these stored values into the request
                            // parameter. They are written in this branch only, and before both the
                            // role-type adjustment below and the authority-switch override, so
                            // neither of those reaches ViewContext.
                            viewHost.ViewContext.IsLimitDownload = datsSecuSetupTpcd;
                            viewHost.ViewContext.IsSearchOnly = svcLimit;
                            viewHost.ViewContext.IsManager = useChargrCfmObjYn;
                        }
                    }

                    if (!svcLimit) // 업무구분코드가 2이고 다른업무책임자승인가능여부가 N이면 제한처리.
                    {
                        // Runs only when svcLimit is still false: USER_ROLE_TPCD "2" together with
                        // ExtUseMgrInputPossYn "N" also limits the screen.
                        svcLimit = (viewHost.ViewContext.UserSession.USER_ROLE_TPCD == "2" && viewHost.ViewContext.ExtUseMgrInputPossYn == "N");
                    }
                }
            }

            // An authority switch on the application forces svcLimit for any user type; the cast
            // requires Application.Current to implement IApplication.
            ChangeAuthorityDiv switchUserAccs = ((IApplication)Application.Current).SwitchUserAccs;
            if (switchUserAccs == ChangeAuthorityDiv.ChangeAuthority)
            {
                svcLimit = true;
            }         

            DateTime d1 = DateTime.Now;
            // Debug.WriteLine output appears only in builds with DEBUG defined.
            Debug.WriteLine("======================== ++++++++++++++++++++ BLOCK START ::svcUseLimitTpcd" + svcLimit.ToString() + "/datsSecuSetupTpcd::" + datsSecuSetupTpcd.ToString() + "/useChargrCfm::" + useChargrCfmObjYn.ToString());

            // Must run before the tree walk: it fills datagridCollection and the from/to pairs
            // that SetDependencyObject and ApplyPickerStandardization use.
            bool hasJaldetroPrgramSetting = IsJALDETROPrgramSetting();

            if (svcLimit || datsSecuSetupTpcd || useChargrCfmObjYn || hasJaldetroPrgramSetting || svcUseMenuOnlyInq)
            {
                // Forces a layout pass so the control tree is measured and arranged before it is
                // walked.
                this.UpdateLayout();
                // The last argument, svcUseMenuOnlyInq, reaches the callees under the name
                // secuSetupTpcd, where it drives the hiding of print and download buttons.
                GetDependencyObject(this, svcLimit, datsSecuSetupTpcd, useChargrCfmObjYn, svcUseMenuOnlyInq);
                // SetButtonPanel and ApplyPickerStandardization use the buttons and pickers the
                // walk just collected, so they must follow it.
                SetButtonPanel();

                fromToDataPackCollection.ApplyPickerStandardization();
            }
            Debug.WriteLine("======================== ++++++++++++++++++++ BLOCK ELAPSED ::" + (DateTime.Now - d1));
        }
        /// <summary>
        /// 보안통신 적용메세지를 감싸고 있는 TaskView 상위의 바인딩을 체크하여 Visibility를 조정한다.
        /// </summary>
        private void IsValidStrongNameKey()
        {
            try
            {
                System.Windows.DependencyObject tabItem = System.Windows.Media.VisualTreeHelper.GetParent(this);
                if (tabItem == null) return;
                // The loop ends either at a TaskViewHost ancestor or by returning once a null
                // parent is reached above the root.
                for (; !(tabItem is TaskViewHost);)
                {
                    if (tabItem == null) return;

                    tabItem = System.Windows.Media.VisualTreeHelper.GetParent(tabItem);
                }
                if (_viewHost != null)
                {
                    if (_viewHost.ViewContext != null)
                    {
                        TaskViewHost item = tabItem as TaskViewHost;
                        // The Site app setting picks which warning element is used: xWarning for
                        // the literal compared below, and xWarning2 for any other value, including
                        // a missing setting.
                        string site = ConfigurationManager.AppSettings["Site"];
                        // A valid view hides the warning; an invalid one shows it.
                        if (_viewHost.ViewContext.IsValidView)
                        {                            
                            if (item.xWarning != null)
                            {
                                if (site == "SAFEPLUS")
                                    item.xWarning.Visibility = System.Windows.Visibility.Collapsed;
                                else
                                    item.xWarning2.Visibility = System.Windows.Visibility.Collapsed;
                            }    
                        }
                        else
                        {
                            if (item.xWarning != null)
                            {
                                if (site == "SAFEPLUS")
                                    item.xWarning.Visibility = System.Windows.Visibility.Visible;
                                else
                                    item.xWarning2.Visibility = System.Windows.Visibility.Visible;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Caches the device-to-DIP scale of the view's presentation source in CommunicationData;
        /// e.g. at 144 DPI both M11 and M22 are 96/144, about 0.667. Nothing is stored when the
        /// view is not yet connected to a source, and failures are ignored.
        /// </summary>
        private void setDPI()
        {
            System.Windows.PresentationSource ps = System.Windows.PresentationSource.FromVisual(this);
            if (ps != null)
            {
                try
                {
                    CommunicationData.M11 = ps.CompositionTarget.TransformFromDevice.M11;
                    CommunicationData.M22 = ps.CompositionTarget.TransformFromDevice.M22;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Builds a layout-preview button for a setting. It returns null when Sub_Function1 is not
        /// made up of digits or does not name one of the layout-preview OpCode3 values.
        /// </summary>
        JALDETROPrintLayoutPreView GetInsertButton(JALDETROProgramSetting dbitem)
        {
            JALDETROPrintLayoutPreView button = new JALDETROPrintLayoutPreView();
            button.CustNm = _viewHost.ViewContext.UserSession.CUST_NM;
            button.UserTpcd = _viewHost.ViewContext.UserSession.USER_TPCD;

            string num = dbitem.Sub_Function1;

            // Each character must be a digit, so Enum.Parse below reads the string as a numeric
            // enum value, e.g. "12" parses to the value 12.
            for (int i = 0; i < num.Length; i++)
            {
                if (!Char.IsDigit(num, i))
                {
                    return null;
                }
            }
            OpCode3 idx = (OpCode3)Enum.Parse(typeof(OpCode3), dbitem.Sub_Function1);

            string nameChange = "";

            // Only the four layout-preview codes produce a button; any other value, including a
            // number with no defined member, returns null.
            if (idx.Equals(OpCode3.LayoutPreviewDown))
            {
                nameChange = "JALDETROButtonDown";
            }
            else if (idx.Equals(OpCode3.LayoutPreviewUp))
            {
                nameChange = "JALDETROButtonUp";
            }
            else if (idx.Equals(OpCode3.LayoutPreviewDownSplit))
            {
                nameChange = "JALDETROButtonDownSplit";
            }
            else if (idx.Equals(OpCode3.LayoutPreviewUpSplit))
            {
                nameChange = "JALDETROButtonUpSplit";
            }
            else
            {
                return null;
            }
            // BtnNm has the form "<button kind>:<control name>", for example
            // "JALDETROButtonDown:btnExcel".
            button.BtnNm = nameChange + ":" + dbitem.Control_XName;
            button.ViewID = dbitem.Program_Id;
            return button;
        }
        /// <summary>
        /// Download and upload buttons found during the tree walk, keyed by Name; when two controls
        /// share a name, the first one seen is kept. SetButtonPanel reads it after the walk.
        /// </summary>
        Dictionary<string, DependencyObject> _dicButtonPanelControls = new Dictionary<string, DependencyObject>();
        /// <summary>
        /// For each collected button and each DownLayoutPreview setting whose Control_XName equals
        /// that button's Name, inserts a preview button right after it in its parent. For example,
        /// children [btnExcel, btnPrint] with Control_XName "btnExcel" become [btnExcel, preview,
        /// btnPrint].
        /// </summary>
        void SetButtonPanel()
        {
            ObservableCollection<JALDETROProgramSetting> list = _viewHost.ViewContext.ViewFunctionSettings;
            List<DependencyObject> collect = _dicButtonPanelControls.Values.ToList<DependencyObject>();
            // Nothing happens when no buttons were collected or when there are no settings.
            if (collect.Count > 0 && list != null && list.Count > 0)
            {
                foreach (var control in collect)
                {
                    foreach (var item in list)
                    {
                        if (!item.Function.Equals(OpCode.DownLayoutPreview))
                        {
                            continue;
                        }
                        // Entries or controls without a name cannot be matched and are skipped.
                        if (String.IsNullOrEmpty(item.Control_XName) || String.IsNullOrEmpty((control as FrameworkElement).Name))
                        {
                            continue;
                        }
                        if (item.Control_XName.Equals((control as FrameworkElement).Name))
                        {
                            DependencyObject obj = (control as FrameworkElement).Parent;
                            // Grid derives from Panel, so this branch handles grids and the next
                            // one handles other panels; a control with any other kind of parent
                            // gets no button.
                            if (obj is Grid)
                            {
                                Grid parent = obj as Grid;
                                for (int i = 0; i < parent.Children.Count; i++)
                                {
                                    if ((parent.Children[i] as FrameworkElement).Name.Equals(item.Control_XName))
                                    {
                                        JALDETROPrintLayoutPreView button = GetInsertButton(item);
                                        if (button != null)
                                        {
                                            // Inserted at i + 1 so it sits directly after the
                                            // matched control; the loop breaks at once, so the new
                                            // child is not examined.
                                            parent.Children.Insert(i + 1, button);
                                        }
                                        break;
                                    }
                                }
                            }
                            else if (obj is Panel)
                            {
                                Panel parent = obj as Panel;
                                for (int i = 0; i < parent.Children.Count; i++)
                                {
                                    if ((parent.Children[i] as FrameworkElement).Name.Equals(item.Control_XName))
                                    {
                                        JALDETROPrintLayoutPreView button = GetInsertButton(item);
                                        if (button != null)
                                        {
                                            parent.Children.Insert(i + 1, button);
                                        }
                                        break;
                                    }
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Recursively walks the logical tree from element and passes each control of the listed
        /// types to SetDependencyObject. The match is on exact runtime type, so subclasses of these
        /// controls are not handled.
        /// </summary>
        private void GetDependencyObject(DependencyObject element, bool svcLimit, bool datsSecuSetup, bool useChargrCfm, bool secuSetupTpcd)
        {
            IEnumerable objects = LogicalTreeHelper.GetChildren(element);

            foreach (object obj in objects)
            {
                // The logical tree can contain non-visual objects such as strings, and these are
                // skipped.
                if (obj is DependencyObject)
                {
                    DependencyObject item = (DependencyObject)obj;
                    if ((item.GetType().Equals(typeof(JALDETROButtonCommit))) ||
                        (item.GetType().Equals(typeof(Controls.JALDETRODataGrid))) ||
                        (item.GetType().Equals(typeof(JALDETROButtonPrint))) ||
                        (item.GetType().Equals(typeof(JALDETROButtonPrintSplit))) ||
                        (item.GetType().Equals(typeof(JALDETROButtonPrintSplitItem))) ||
                        (item.GetType().Equals(typeof(JALDETROButtonDownBtm))) ||
                        (item.GetType().Equals(typeof(JALDETROButtonDownSplit))) ||
                        (item.GetType().Equals(typeof(JALDETROButtonDownSplitBtm))) ||
                        (item.GetType().Equals(typeof(JALDETROButtonDownSplitItem))) ||
                        (item.GetType().Equals(typeof(JALDETROButtonDown))) ||
                        (item.GetType().Equals(typeof(JALDETROButtonUp))) ||
                        (item.GetType().Equals(typeof(JALDETROButtonDownSplit))) ||
                        (item.GetType().Equals(typeof(JALDETROButtonUpSplit))) ||
                        (item.GetType().Equals(typeof(Controls.JALDETRODateTimePicker))))
                    {
                        SetDependencyObject(item, svcLimit, datsSecuSetup, useChargrCfm, secuSetupTpcd);
                    }
                    // Recursion continues into every child, matched or not, so nested controls are
                    // reached too.
                    GetDependencyObject(item, svcLimit, datsSecuSetup, useChargrCfm, secuSetupTpcd);
                }
            }
        }

        /// <summary>
        /// VisualTree에서 특정 유형의 속성(&컨텐츠)값을 원하는 값으로 변경하는 메서드
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dobj">부모 트리</param>
        /// <param name="propertyname">변경할 속성 이름</param>
        /// <param name="propertyvalue">변경할 속성 및 컨텐츠의 값</param>
        public void FindChildElementByTypeChangedPropertyValue<T>(DependencyObject dobj,
                       string propertyname, object propertyvalue)
                       where T : DependencyObject
        {
            // Visits the visual tree depth-first. Every element whose exact type is T gets the
            // named CLR property set by reflection, and a property name that does not exist is
            // ignored.
            if (dobj != null)
            {
                if (dobj.GetType() == typeof(T))
                {
                    if (dobj is FrameworkElement)
                    {
                        var property = dobj.GetType().GetProperty(propertyname);
                        if (property != null) property.SetValue(dobj, propertyvalue, null);
                    }
                }

                // Applies the template before counting children, so template parts that were not
                // yet built join the visual tree and are visited.
                if (dobj is FrameworkElement)
                {
                    (dobj as FrameworkElement).ApplyTemplate();
                }

                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(dobj); i++)
                {
                    //자식 트리 조사
                    this.FindChildElementByTypeChangedPropertyValue<T>(
                        VisualTreeHelper.GetChild(dobj, i), propertyname, propertyvalue);
                }
            }
        }

        /// <summary>
        /// Applies the flags to one control by type: commit buttons, grids, date pickers and
        /// download/upload buttons each get their own handling. The final block then applies to
        /// print and download buttons whichever branch ran.
        /// </summary>
        private void SetDependencyObject(DependencyObject obj, bool svcLimit, bool datsSecuSetup, bool useChargrCfm, bool secuSetupTpcd)
        {
            if (obj is JALDETROButtonCommit)
            {
                // Search-only screens hide the commit button.
                if (svcLimit)
                {
                    (obj as UIElement).Visibility = Visibility.Collapsed;
                }
                // With staff confirmation on, the commit button's Tag carries "DN::" followed by
                // the session's CERTIDN.
                if (useChargrCfm)
                {
                    (obj as JALDETROButtonCommit).Tag = "DN::" + _viewHost.ViewContext.UserSession.CERTIDN;
                }
            }
            else if (obj is JALDETRODataGrid)
            {
                //버튼 패널 수집
                if ((obj as JALDETRODataGrid).CustomControl != null)
                {
                    if ((obj as JALDETRODataGrid).CustomControl is Panel)
                    {
                        // Download and upload buttons inside the grid's custom control panel are
                        // registered for SetButtonPanel, and they are hidden when secuSetupTpcd is
                        // set.
                        UIElementCollection elements = ((obj as JALDETRODataGrid).CustomControl as Panel).Children;
                        for (int j = 0; j < elements.Count; j++)
                        {
                            if (elements[j].GetType().Equals(typeof(JALDETROButtonDown)) ||
                                elements[j].GetType().Equals(typeof(JALDETROButtonDownBtm)) ||
                                elements[j].GetType().Equals(typeof(JALDETROButtonDownSplit)) ||
                                elements[j].GetType().Equals(typeof(JALDETROButtonDownSplitBtm)) ||
                                elements[j].GetType().Equals(typeof(JALDETROButtonDownSplitItem)) ||
                                elements[j].GetType().Equals(typeof(JALDETROButtonUp)) ||
                                elements[j].GetType().Equals(typeof(JALDETROButtonDownSplit)) ||
                                elements[j].GetType().Equals(typeof(JALDETROButtonUpSplit))
                                )
                            {
                                if (!String.IsNullOrEmpty((elements[j] as FrameworkElement).Name))
                                {
                                    if (!_dicButtonPanelControls.ContainsKey((elements[j] as FrameworkElement).Name))
                                        _dicButtonPanelControls.Add((elements[j] as FrameworkElement).Name, elements[j]);
                                }
                                if (secuSetupTpcd)
                                {
                                    (elements[j]).Visibility = Visibility.Collapsed;
                                }
                            }
                        }
                    }
                }
                // Grid settings from IsJALDETROPrgramSetting apply only when that method found any
                // settings.
                if (datagridCollection != null)
                {
                    JALDETRODataGrid target = obj as JALDETRODataGrid;
                    if (target == null) return;
                    foreach (JALDETROProgramSetting item in datagridCollection)
                    {
                        // ShowLayoutUpdate turns on layout restore for every grid, whatever
                        // Control_XName says. EnablePrint and FieldChooser apply only to the grid
                        // whose Name matches, compared trimmed and case-insensitively.
                        if (item.Function == OpCode.ShowLayoutUpdate)
                        {
                            target.UseLayoutRestore = true;
                        }
                        else if (item.Function == OpCode.EnablePrint)
                        {
                            // EnablePrint and FieldChooser are skipped when this view's own Name
                            // is one of the two excluded names.
                            if (this.Name != "lstSearchGrid" && this.Name != "xamDataGrid")
                            {
                                if (item.Control_XName.ToUpper().Trim() == target.Name.ToUpper().Trim())
                                {
                                    target.UseGridPrint = true;
                                    target.ShowControlPanel = true;
                                }
                            }
                        }
                        else if (item.Function == OpCode.FieldChooser)
                        {
                            if (this.Name != "lstSearchGrid" && this.Name != "xamDataGrid")
                            {
                                if (item.Control_XName.ToUpper().Trim() == target.Name.ToUpper().Trim())
                                {
                                    // FieldChooser shows filter buttons in the header prefix area.
                                    target.FieldLayoutSettings.HeaderPrefixAreaDisplayMode = Infragistics.Windows.DataPresenter.HeaderPrefixAreaDisplayMode.FilterButtons;
                                }
                            }
                        }
                    }
                    // Runs after the settings loop, so the UseLayoutRestore value set above is
                    // already in place.
                    GridLayoutLoad(target);
                }
                if (datsSecuSetup)
                {
                    JALDETRODataGrid target = obj as JALDETRODataGrid;
                    if (target != null)
                    {
                        // Restricted download hides split download buttons anywhere in the grid's
                        // visual tree, including inside its templates.
                        FindChildElementByTypeChangedPropertyValue<JALDETROButtonDownSplit>(target, "Visibility", Visibility.Collapsed);
                    }
                }
            }
            else if (obj is Controls.JALDETRODateTimePicker)
            {
                // Pickers are only registered here; ApplyPickerStandardization pairs them later.
                fromToDataPackCollection.AddPickersInTaskView(obj);
            }
            else if (obj is JALDETROButtonDown || obj is JALDETROButtonUp || obj is JALDETROButtonDownSplit || obj is JALDETROButtonUpSplit)
            {
                if (obj is JALDETROButtonDown || obj is JALDETROButtonDownSplit)
                {
                    if (datsSecuSetup)
                    {
                        (obj as UIElement).Visibility = Visibility.Collapsed;
                    }
                }
                // Buttons whose parent is a Panel are registered for SetButtonPanel, so a button
                // named by Control_XName can get a preview button next to it.
                DependencyObject parent = (obj as FrameworkElement).Parent;
                if (parent is Panel || parent is Grid)
                {
                    if (!String.IsNullOrEmpty((obj as FrameworkElement).Name))
                    {
                        if (!_dicButtonPanelControls.ContainsKey((obj as FrameworkElement).Name))
                            _dicButtonPanelControls.Add((obj as FrameworkElement).Name, obj);
                    }
                }
            }
            if ((obj is JALDETROButtonPrint) ||
                (obj is JALDETROButtonPrintSplit) ||
                (obj is JALDETROButtonPrintSplitItem) ||
                (obj is JALDETROButtonDown) ||
                (obj is JALDETROButtonDownBtm) ||
                (obj is JALDETROButtonDownSplit) ||
                (obj is JALDETROButtonDownSplitBtm) ||
                (obj is JALDETROButtonDownSplitItem)
                )
            {
                // Hides print and download buttons when the menu-only-inquiry flag is on; it
                // arrives here as secuSetupTpcd.
                if (secuSetupTpcd)
                {
                    (obj as UIElement).Visibility = Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// Restores saved grid customizations once per grid. The current layout is first captured
        /// into GridLayoutData, and a grid that already has GridLayoutData is left alone, so a
        /// second call does nothing.
        /// </summary>
        private void GridLayoutLoad(JALDETRODataGrid grid)
        {
            if (grid != null && grid.GridLayoutData != null)
            {
            }
            else
            {
                // Only grids with layout restore on and a name other than empty, lstSearchGrid or
                // xamDataGrid take part.
                if (grid.UseLayoutRestore && grid.Name != "" && grid.Name != "lstSearchGrid" && grid.Name != "xamDataGrid")
                {
                    //그리드에 컨트롤 패널을 열어준다.
                    grid.ShowControlPanel = true;

                    if (ViewHost != null)
                    {
                        if (ViewHost.ViewContext != null)
                        {
                            // The file is named <ActivatedCode>_<grid name>.xml and sits in a
                            // fixed subfolder of roaming application data, in a folder named from
                            // the web service address setting up to its first dot. For example,
                            // code "A01", grid "gridMain" and a setting "abc.def" give
                            // abc_gridlayout\A01_gridMain.xml. The setting must contain a dot,
                            // otherwise Substring gets length -1 and throws.
                            string filename = ViewHost.ViewContext.ActivatedCode + "_" + grid.Name;
                            string strIpAddress = JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS.Substring(0, JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS.IndexOf("."));
                            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALDETRO SAFE", strIpAddress + "_gridlayout");
                            using (MemoryStream s = new MemoryStream())
                            {
                                // Captures the layout before the file is loaded, so GridLayoutData
                                // holds the grid's own layout and not the restored one.
                                grid.SaveCustomizations(s);
                                grid.GridLayoutData = s.ToArray();
                            }
                            if (File.Exists(dir + "\\" + filename + ".xml"))
                            {
                                try
                                {
                                    using (FileStream stream = new FileStream(dir + "\\" + filename + ".xml", FileMode.Open, FileAccess.Read))
                                    {
                                        grid.LoadCustomizations(stream);
                                        // IsCheckedRestore marks that a saved layout was applied.
                                        grid.IsCheckedRestore = true;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A file that fails to load is reported, deleted, and the
                                    // grid's customizations are cleared, so the next load starts
                                    // from the default layout.
                                    MessageBox.Show("그리드에 변경된 사항이 있어 초기화를 수행합니다. 확인 버튼을 누르시면 그리드의 내용이 원래대로 변경됩니다." + ex.ToString());
                                    File.Delete(dir + "\\" + filename + ".xml");
                                    grid.ClearCustomizations((Infragistics.Windows.DataPresenter.CustomizationType)int.MaxValue);
                                }

                            }
                        }
                    }
                }
            }
        }
    }
}
