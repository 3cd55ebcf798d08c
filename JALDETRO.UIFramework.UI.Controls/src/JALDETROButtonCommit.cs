/*
 * Commit button that runs its click handlers only from a mouse-up, after an optional confirmation
 * prompt and an optional certificate check, and records each run as a usage log entry. OnMouseUp
 * turns hit testing off as a re-entry guard and reads this button's confirmation settings through
 * LoadConfirmMessageBox. If the user agrees, it queues the real work on the dispatcher at
 * Background priority. That queued work calls DoClick, the only route to base.OnClick since
 * OnClick is emptied, then fills the log entry and posts it through SplunkSendAction. The queued
 * work turns hit testing back on in its finally block; the cancel and failed-certificate paths
 * turn it back on directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Threading;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Infrastructure.Sqlite;
using System.Threading;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Click 이벤트 대신 MouseUp 이벤트를 사용해야 한다.
    /// </summary>
    public class JALDETROButtonCommit : JALDETROButtonBase
    {
        /// <summary>
        /// Entry built by the queued work of the latest click and read again by its finally block
        /// to report an exception.
        /// </summary>
        private SplunkUserInfo info;

        /// <summary>
        /// Confirmation settings filled by LoadConfirmMessageBox; they keep their earlier values
        /// when a later lookup finds no matching setting.
        /// </summary>
        private string Message = string.Empty;
        private string CaptionA = string.Empty;
        private string CaptionB = string.Empty;
        private string UseMessageBox = string.Empty;

        /// <summary>
        /// Looks for exactly one view function setting that matches on three fields: control name
        /// KSDBUTTONCOMMIT, control XName equal to buttonname (both compared upper-cased), and
        /// function CommitButtonShowMessageBox. With one match it fills the message, two captions
        /// and the user type code, and returns true. Zero or several matches, a missing host or
        /// view context, or any exception return false.
        /// </summary>
        private bool LoadConfirmMessageBox(string buttonname)
        {
            try
            {
                var setting = (Application.Current as IApplication).Tag as Multiprocess.IViewHost;
                if (setting != null && setting.ViewContext != null && setting.ViewContext.ViewFunctionSettings != null && setting.ViewContext.ViewFunctionSettings.Count > 0)
                {
                    var varConfirmMessageBox = from item in setting.ViewContext.ViewFunctionSettings
                                               where item.Control_Name.ToUpper() == "KSDBUTTONCOMMIT" && item.Control_XName.ToUpper() == buttonname.ToUpper() && item.Function == OpCode.CommitButtonShowMessageBox
                                               select item;
                    if (varConfirmMessageBox.Count() == 1)
                    {
                        List<JALDETROProgramSetting> lstConfirmSetting = varConfirmMessageBox.ToList();
                        // Default text, kept unless Sub_Function1 names a resource key whose
                        // string in the multilingual resources is non-empty; a failed resource
                        // lookup also keeps it because the inner catch swallows the error.
                        string TempFromResource = "등록된 메시지가 없습니다. 메시지를 등록하세요.";
                        try
                        {
                            Message = TempFromResource;
                            if (!string.IsNullOrEmpty(lstConfirmSetting[0].Sub_Function1))
                            {
                                string TempFromDB = new System.Resources.ResourceManager("JALDETRO.UIFramework.Multilingual.Properties.Resources", typeof(Multilingual.Properties.Resources).Assembly).GetString(lstConfirmSetting[0].Sub_Function1);
                                if (!string.IsNullOrEmpty(TempFromDB))
                                {
                                    Message = TempFromDB;
                                }
                            }
                        }
                        catch
                        {
                        }
                        CaptionA = lstConfirmSetting[0].Sub_Function2;
                        CaptionB = lstConfirmSetting[0].Sub_Function3;
                        // An empty Sub_Function4 becomes "0", which OnMouseUp treats as prompting
                        // every user type.
                        if (string.IsNullOrEmpty(lstConfirmSetting[0].Sub_Function4))
                            UseMessageBox = "0";
                        else
                            UseMessageBox = lstConfirmSetting[0].Sub_Function4;
                        return true;
                    }
                }
            }
            catch
            {
                // 오류났어도 실행은 되어야 합니다.
            }
            return false;
        }

        /// <summary>
        /// Returns the session's USER_TPCD, or "0" when there is no host, view context, session or
        /// value.
        /// </summary>
        private string GetUserTpCd()
        {
            Multiprocess.IViewHost parentHost = (Application.Current as IApplication).Tag as Multiprocess.IViewHost;

            if (parentHost != null && parentHost.ViewContext != null && parentHost.ViewContext.UserSession != null && !string.IsNullOrEmpty(parentHost.ViewContext.UserSession.USER_TPCD))
            {
                return parentHost.ViewContext.UserSession.USER_TPCD;
            }
            return "0";
        }

        /// <summary>
        /// OnClick() 대신에 실행되는 메소드. Button 의 Click 이벤트는 사용하지 않는다.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            bool MsgBoxFlag = false;

            if (MouseButtonHelper.IsDoubleClick(this, e))
            {
                return;
            }

            // Hit testing is off while an earlier click is still queued or running, so this
            // mouse-up is dropped.
            if (IsHitTestVisible == false)
            {
                return;
            }

            // click은 중복 입력 방지를 해준다.
            IsHitTestVisible = false;
            UpdateLayout();

            bool into_check = true;

            bool isset = LoadConfirmMessageBox(Name);
            // The prompt is shown when the setting says "0", or when it equals the user's type
            // code. For example, setting "2" prompts a user whose USER_TPCD is "2" but not one
            // with "1". isset must also be true, so leftover field values from an earlier lookup
            // never trigger a prompt.
            if (UseMessageBox == "0")
                MsgBoxFlag = true;
            else if (GetUserTpCd() == UseMessageBox)
                MsgBoxFlag = true;
            if ((isset) && MsgBoxFlag)
            {
                // A true result continues; false goes to the else branch that re-enables the
                // button.
                into_check = (bool)JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OKCancel, Message, MessageBoxType.Question, CaptionA, CaptionB);
            }

            if (into_check)
            {
                // 전자서명 체크 DN 부분처리
                if (Tag != null && Tag is string)
                {
                    // A Tag such as "DN::abc" passes "abc" to the certificate check; a null or
                    // false result re-enables the button and stops before any handler runs.
                    if (((string)Tag).StartsWith("DN::"))
                    {
                        bool? result = SignKoreaDLL.CheckCertificate(((string)Tag).Substring(4), true);
                        if (result == null || result == false)
                        {
                            IsHitTestVisible = true;
                            UpdateLayout();
                            return;
                        }
                    }
                }

                Exception jaldetroButton_exception = null;
                // Captured on this call and used later by the queued work as the owner of the wait
                // box.
                Window wrapper = WpfTreeHelper.FindParentInVisualTreeNode<Window>(this); // null은 "StartProcessing 화면끝나고 호출안됨"

                // Queued rather than run inline: the handlers run only after this mouse-up returns
                // and higher-priority dispatcher work is done.
                Dispatcher.BeginInvoke(new Action(delegate
                {
                    // 조회 버튼 중복 실행 방지, UpdateLayout 호출시 P.INVOKE 윈도우 생성 에러 발생하여 변경
                    // 포탈 - psi 기반 - 조회(로그인 이력 조회 > 로그인 이력 조회) 에서 오류가 발생하여 확인해 본 바로는
                    // popup이 열려진 상황에서 UpdateLayout을 하면 예외가 발생한다.
                    // 이에 IsHitTestVisible 방식으로 조회버튼이나 선택버튼 중복 호출을 방지하기로 한다.
                    // 따라서 BeginInvoke로 모든 동적생성부분이 popup이 열릴 때 실행되도록 기존 소스를 변경하였다.
                    if (IsHitTestVisible)
                    {
                        // Hit testing already back on means the button was re-enabled before this
                        // queued work ran, so the click is abandoned without running handlers.
                        return;
                    }

                    var setting = (Application.Current as IApplication).Tag as Multiprocess.IViewHost;

                    try
                    {
                        #region 조회 키 확인 assert

                        // Starts timing for this button; GetActionMap after the handlers returns
                        // the collected figures.
                        CommunicationTimeMap.Instance.ButtonName = this.Name;
                        CommunicationTimeMap.Instance.IsStart = true;

                        #endregion

                        info = new SplunkUserInfo();
                        
                        // ActivatedCode comes from the popup window's view key when it has one,
                        // otherwise from the view context, or "" without a host.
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
                        info.ButtonInfo = new ButtonActionInfo() { ButtonXName = this.Name, ButtonType = "JALDETROButtonCommit", ButtonContent = this.Content == null ? "" : Content.ToString(), UsingIndicator = this.UsingIndicator, ActionStart = DateTime.Now };

                        // The UI thread sleeps 50 ms after opening the wait box; finally closes
                        // the box even when a handler throws.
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

                        // Element 0 holds the elapsed milliseconds and element 1 the button map; a
                        // null result leaves both unset.
                        string[] timeMap = CommunicationTimeMap.Instance.GetActionMap();
                        if (timeMap != null)
                        {
                            info.ButtonInfo.ActionMillisecond = timeMap[0];
                            info.ButtonInfo.ButtonMap = timeMap[1];
                        }
                        info.ButtonInfo.ActionEnd = DateTime.Now;
                        // This send covers the success path. SplunkSendAction swallows its own
                        // errors, so logging cannot reach the catch below.
                        SplunkSendAction(info, setting);
                    }
                    catch (Exception exm)
                    {
                        jaldetroButton_exception = exm;
                        // The exception is kept for the finally block and rethrown, so it still
                        // escapes the dispatcher operation.
                        throw;
                    }
                    finally
                    {
                        #region 조회 이력 저장
                        if (info != null && info.ButtonInfo != null)
                        {
                            string errorId = "";
                            // Only a failed run sends a second entry. It carries the exception's
                            // stack trace and an error id built from the current time, whose time
                            // part reads 1405-0937 for 14:05:09.37.
                            if (jaldetroButton_exception != null)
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

                        // Runs on success and on failure, ending the re-entry guard set in
                        // OnMouseUp.
                        IsHitTestVisible = true;
                        UpdateLayout();
                        #endregion
                    }
                }), DispatcherPriority.Background); // killer_rule3-1 : Priority enum에서 할당할 Proirity 선정 이유 : 포탈 emulator.exe에서 조회 버튼 클릭시 팝업이 metro 화면에 표시되는 이슈 대응. 사용자가 버튼 클릭 동작과 팝업을 오픈하는 코드 실행 사이에 텀을 두게 하여 해결
            }
            else
            {
                // Cancelled confirmation: nothing was queued, so the guard is lifted here.
                IsHitTestVisible = true;
                UpdateLayout();
            }
        }

        /// <summary>
        /// Fills BaseInfo only when a host exists. Program id and name come from the popup window
        /// when both its view key and program name are non-empty, else from the view context. The
        /// entry is posted with the shared cookie and host name even without a host, and every
        /// exception is swallowed.
        /// </summary>
        private void SplunkSendAction(SplunkUserInfo info, IViewHost viewhost)
        {
            try
            {
                if (viewhost != null)
                {
                    if (info.BaseInfo == null)
                        info.BaseInfo = new SplunkBaseInfo();

                    Window window = Window.GetWindow(this);
                    if(window is IPopupWindow)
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
        /// Emptied so that clicks raised by Button itself, such as keyboard activation, run no
        /// handlers; only DoClick reaches the base click logic.
        /// </summary>
        protected override void OnClick()
        {
        }

        /// <summary>
        /// The single route to the base OnClick, used only by the queued work in OnMouseUp.
        /// </summary>
        private void DoClick()
        {
            base.OnClick();
        }
    }
}
