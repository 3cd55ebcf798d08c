/*
 * Search button that runs its click handlers only from a mouse-up, in a deferred dispatcher
 * operation guarded against re-entry by IsHitTestVisible, and logs each run through
 * SplunkSendAction. Around the handlers it starts and ends a tab indicator through MainProxy.
 * Privacy-flagged views apply when the user's role code is "1": the search area's request text is
 * captured before the click, and a privacy access log is sent with it afterwards. CheckPrivacy
 * reads the flag from the view context. DoClick is the only way to reach base.OnClick, since
 * OnClick is emptied.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.DataModel;
using System.Threading;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 조회 버튼.
    /// Button은 Click 이벤트를 사용하지 말고, MouseUp 이벤트를 사용해야 한다.
    /// </summary>
    public class JALDETROButtonSearch : JALDETROButtonBase
    {
        /// <summary>
        /// Entry of the latest run, filled in the try block and read again by the finally block.
        /// </summary>
        private SplunkUserInfo info;

        /// <summary>
        /// Click 되지 않도록 막아준다. Button의 Click 이벤트는 사용하지 않는다.
        /// </summary>
        protected override void OnClick()
        { // 하지마세요
        }

        /// <summary>
        /// 조회 버튼은 Click 대신 MouseUp 이벤트로 실행한다.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            if (MouseButtonHelper.IsDoubleClick(this, e))
            {
                return;
            }

            // Off while an earlier click is queued or running, so this mouse-up is dropped.
            if (IsHitTestVisible == false)
            {
                return;
            }
            
            // click은 중복 입력 방지를 해준다.
            IsHitTestVisible = false;
            UpdateLayout();

            Exception jaldetroButton_exception = null;

            // Captured before queuing; the queued work uses it both to detect the worker host
            // window and as owner of the wait box.
            Window wrapper = WpfTreeHelper.FindParentInVisualTreeNode<Window>(this); // null은 "StartProcessing 화면끝나고 호출안됨"

            // Handlers run only after this mouse-up returns and higher-priority dispatcher work is
            // done.
            Dispatcher.BeginInvoke(new Action(delegate
            {
                // 조회 버튼 중복 실행 방지, UpdateLayout 호출시 P.INVOKE 윈도우 생성 에러 발생하여 변경
                // 포탈 - psi 기반 - 조회(로그인 이력 조회 > 로그인 이력 조회) 에서 오류가 발생하여 확인해 본 바로는
                // popup이 열려진 상황에서 UpdateLayout을 하면 예외가 발생한다.
                // 이에 IsHitTestVisible 방식으로 조회버튼이나 선택버튼 중복 호출을 방지하기로 한다.
                // 따라서 BeginInvoke로 모든 동적생성부분이 popup이 열릴 때 실행되도록 기존 소스를 변경하였다.
                if (IsHitTestVisible)
                {
                    // The button was re-enabled before this work ran, so the click is abandoned
                    // and no indicator or log is started.
                    return;
                }

                var setting = (Application.Current as IApplication).Tag as Multiprocess.IViewHost;

                try
                {
                    #region 조회 이력 저장
                    // Compares the window's ToString text with the worker host type name; only
                    // then is the tab indicator started.
                    if (wrapper != null && wrapper.ToString() == "JALDETRO.WorkerHost.ViewHost")
                    {
                        MainProxy.Instance.StartTabIndicator(setting.ViewContext.MenuSeq, "search");
                    }
                    #endregion

                    #region 조회 키 확인 assert

                    CommunicationTimeMap.Instance.ButtonName = this.Name;
                    CommunicationTimeMap.Instance.IsStart = true;

                    #endregion

                    info = new SplunkUserInfo();

                    // ActivatedCode prefers the popup window's non-empty view key, then the view
                    // context's code, then "" without a host.
                    Window window = Window.GetWindow(this);
                    if (window is IPopupWindow)
                    {
                        string popupViewKey = (window as IPopupWindow).GetViewKey();
                        if (string.IsNullOrEmpty(popupViewKey))
                            info.ActivatedCode = setting == null ? "" : setting.ViewContext.ActivatedCode;
                        else
                            info.ActivatedCode = popupViewKey;
                    }
                    else
                    {
                        info.ActivatedCode = setting == null ? "" : setting.ViewContext.ActivatedCode;
                    }
                    info.ActionType = SplunkActionType.ButtonAction;
                    info.ButtonInfo = new ButtonActionInfo() { ButtonXName = this.Name, ButtonType = "JALDETROButtonSearch", ButtonContent = this.Content == null ? "" : Content.ToString(), UsingIndicator = this.UsingIndicator, ActionStart = DateTime.Now };

                    // 개인정보 접속기록 상세검색 확인
                    string IToTCode = "";
                    bool isPrivacyProgram = false;
                    // Privacy logging applies only when the user's role code is "1" and the view
                    // context marks the program as privacy-related.
                    if (setting != null && setting.ViewContext.UserSession.USER_ROLE_TPCD == "1")
                    {
                        isPrivacyProgram = CheckPrivacy();
                    }
                    if (isPrivacyProgram)
                    {
                        try
                        {
                            JALDETROSearchArea SearchArea = WpfTreeHelper.FindParentInVisualTreeNode<JALDETROSearchArea>(this);
                            // Called by type and method name through reflection, so renaming
                            // JALDETROPrivacyUtil or its method fails only at run time. Failures
                            // go to debug output and leave IToTCode as "".
                            IToTCode = ReflectionUtils.Instance.InvokeMethodResult("JALDETRO.UIFramework.UI.JALDETROPrivacyUtil", "GetSearchAreaReqVO", new object[] { SearchArea }) as string;
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine("개인정보접속기록 관련 기록 오류 : JALDETROControl.cs JALDETROButtonSearch OnMouseUp() GetSearchReqVO() ex : " + ex.ToString());
                        }
                    }

                    // The UI thread sleeps 50 ms after opening the wait box; finally closes the
                    // box even when a handler throws.
                    if (this.UsingIndicator)
                    {
                        WaitMessageBoxInner.OpenByModeless("Processing", wrapper);
                        Thread.Sleep(50);
                        try
                        {
                            DoClick();
                        }
                        finally
                        {
                            WaitMessageBoxInner.CloseOfModeless();
                        }
                    }
                    else
                    {
                        DoClick();
                    }

                    // 개인정보 조회 이력
                    if (isPrivacyProgram)
                    {
                        try
                        {
                            // Sends the view context with the text captured before the click,
                            // which stays "" when that capture threw; errors only reach debug
                            // output.
                            ReflectionUtils.Instance.InvokeMethodResult("JALDETRO.UIFramework.UI.JALDETROPrivacyAccess", "SendLogSearch", new object[] { setting.ViewContext, IToTCode });
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine("개인정보접속기록 관련 기록 오류 : JALDETROControl.cs JALDETROButtonSearch OnMouseUp() SendLogSearch() ex : " + ex.ToString());
                        }
                    }

                    // Element 0 is the elapsed milliseconds and element 1 the button map; a null
                    // result leaves both unset.
                    string[] timeMap = CommunicationTimeMap.Instance.GetActionMap();
                    if (timeMap != null)
                    {
                        info.ButtonInfo.ActionMillisecond = timeMap[0];
                        info.ButtonInfo.ButtonMap = timeMap[1];
                    }
                    info.ButtonInfo.ActionEnd = DateTime.Now;
                    SplunkSendAction(info, setting);

                    // Returning still runs the finally block, which re-enables the button and ends
                    // the tab indicator.
                    return;
                }
                catch (Exception exm)
                {
                    jaldetroButton_exception = exm;
                    // Kept for the finally block, then rethrown so the exception leaves the
                    // dispatcher operation.
                    throw;
                }
                finally
                {
                    #region 조회 이력 저장
                    if (info != null && info.ButtonInfo != null)
                    {
                        string errorId = "" ;
                        // A failed run sends a second entry with the stack trace and a time-based
                        // error id, e.g. time part 1405-0937 for 14:05:09.37.
                        if(jaldetroButton_exception != null)
                        {
                            errorId = DateTime.Now.ToString("yyyyMMdd-HHmm-ssff");
                            info.Error = new ErrorInfo();
                            info.Error.ErrorId = errorId;
                            info.Error.ErrorContents = jaldetroButton_exception.StackTrace;

                            info.ButtonInfo.ErrorId = errorId;
                            info.ButtonInfo.ActionEnd = DateTime.Now;
                            SplunkSendAction(info, setting);
                        }
                    }
                    
                    IsHitTestVisible = true;
                    UpdateLayout();
                    #endregion
                    // Ends the indicator whenever a host exists, even when the start was skipped
                    // because the window was not the worker host.
                    if (setting != null)
                        MainProxy.Instance.EndTabIndicator(setting.ViewContext.MenuSeq, "search");

                }
            }), DispatcherPriority.Background); // killer_rule3-1 : Priority enum에서 할당할 Proirity 선정 이유 : 포탈 emulator.exe에서 조회 버튼 클릭시 팝업이 metro 화면에 표시되는 이슈 대응. 사용자가 버튼 클릭 동작과 팝업을 오픈하는 코드 실행 사이에 텀을 두게 하여 해결
        }

        /// <summary>
        /// Returns the view context's privacy flag; a missing host or context, or any exception,
        /// gives false.
        /// </summary>
        private bool CheckPrivacy(string buttonname = "")
        {
            try
            {
                var setting = (Application.Current as IApplication).Tag as Multiprocess.IViewHost;
                if (setting != null && setting.ViewContext != null)
                {
                    return setting.ViewContext.isPrivacyProgram;
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Fills BaseInfo only when a host exists, preferring the popup window's view key and
        /// program name when both are non-empty. It then posts the entry with the shared cookie and
        /// host name, and swallows every exception so logging cannot break the click.
        /// </summary>
        private void SplunkSendAction(SplunkUserInfo info, IViewHost viewhost)
        {
            try
            {
                if (viewhost != null)
                {
                    if(info.BaseInfo == null)
                        info.BaseInfo = new SplunkBaseInfo();

                    Window window = Window.GetWindow(this);
                    if (window is IPopupWindow)
                    {
                        var pw = window as IPopupWindow;
                        var popupViewKey = pw.GetViewKey();
                        var popupProgramName = pw.GetProgramName();
                        if (string.IsNullOrEmpty(popupViewKey) || string.IsNullOrEmpty(popupProgramName))
                        {
                            info.BaseInfo.ProgramId = viewhost.ViewContext.ViewKey;
                            info.BaseInfo.ProgramName = viewhost.ViewContext.ViewTitle;
                        }
                        else
                        {
                            info.BaseInfo.ProgramId = popupViewKey;
                            info.BaseInfo.ProgramName = popupProgramName;
                        }
                    }
                    else
                    {
                        info.BaseInfo.ProgramId = viewhost.ViewContext.ViewKey;
                        info.BaseInfo.ProgramName = viewhost.ViewContext.ViewTitle;
                    }
                    
                    info.BaseInfo.ApplicationGuid = (Application.Current as IApplication).AppBrowserGuid;
                    info.BaseInfo.UserID = viewhost.ViewContext.UserSession.USER_REGI_SEQ.ToString();
                    info.BaseInfo.IsLimitDownload = viewhost.ViewContext.IsLimitDownload;
                    info.BaseInfo.IsSearchOnly = viewhost.ViewContext.IsSearchOnly;
                    info.BaseInfo.IsManager = viewhost.ViewContext.IsManager;
                }

                string sharedCookie = (Application.Current as IApplication).SharedCookie;

                TransferSplunk.Instance.PostSend(info, sharedCookie, (Application.Current as IApplication).HostName);                
            }
            catch
            { }
        }

        /// <summary>
        /// The single route to the base OnClick, reached only from the queued work in OnMouseUp.
        /// </summary>
        private void DoClick()
        {
            base.OnClick();
        }
    }
}
