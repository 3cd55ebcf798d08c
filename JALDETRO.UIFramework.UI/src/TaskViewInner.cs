/*
 * Provides a view base that builds the shared request-parameter object. On its first Loaded it
 * records the active screen code in work history and shows that menu's selected service role in
 * the shell. FromToDateControls pairs "from" and "to" date pickers by control name and keeps each
 * pair in order: when one side receives a complete date that crosses the other side, the other
 * side is moved to match. The required call order is Add for every pair, then AddPickersInTaskView
 * for each element of the view tree, then ApplyPickerStandardization.
 */
using System;
using System.Diagnostics;
using System.Windows;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Multiprocess;
using Unity;
using CommonServiceLocator;

namespace JALDETRO.UIFramework.UI
{
    public class TaskViewInner : ViewBaseInner
    {
        /// <summary>
        /// Filled by Unity through the WorkHistory setter. TaskView_Loaded resolves its own
        /// instance from the service locator instead of reading this field.
        /// </summary>
        private IWorkHistoryService workHistory;
        /// <summary>
        /// A single instance that GetWSParameter updates and returns, so every caller receives and
        /// shares the same object.
        /// </summary>
        private BehaviorParameterT currentBehaviorParameter = new BehaviorParameterT();

        public TaskViewInner()
            : base()
        {

        }

        /// <summary>
        /// Gets/Sets 동작 설정
        /// </summary>
        public BehaviorParameterT CurrentBehaviorParameter
        {
            get
            {
                return currentBehaviorParameter;
            }
            set
            {
                currentBehaviorParameter = value;
            }
        }

        /// <summary>
        /// Uses the BATCH request type when the caller does not choose one.
        /// </summary>
        public BehaviorParameterT GetWSParameter()
        {
            return GetWSParameter(JALDETRO.UIFramework.Communication.SignedReqType.BATCH);
        }

        /// <summary>
        /// Overwrites the user number, request type and active screen code on the shared object
        /// each call. Requires SecurityService and its UserSession to be available, because both
        /// are dereferenced directly.
        /// </summary>
        public BehaviorParameterT GetWSParameter(JALDETRO.UIFramework.Communication.SignedReqType signedType)
        {
            currentBehaviorParameter.TempNumber = this.SecurityService.UserSession.USER_REGI_SEQ.ToString(); //세션 사용자 번호 적재
            currentBehaviorParameter.SignedReq = signedType;
            currentBehaviorParameter.CurrentActiveCode = this.ActivatedCode;
            return currentBehaviorParameter;
        }




        /// <summary>
        /// The Loaded handler is attached after base.OnInitialized. The two log lines bracket the
        /// whole initialization.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            DxLogWriter.Instance.WriteLog(false, "Started TaskView OnInitialized");
            base.OnInitialized(e);

            this.Loaded += new RoutedEventHandler(TaskView_Loaded);

            DxLogWriter.Instance.WriteLog(false, "Ended TaskView OnInitialized");

        }
        // 본 프로젝트에서 개발하신 UI화면 이번에 DLL 생성하지 않고,
        // 상위 클래스상속으로 변경. 
        // Workhistory DI 는 DLL생성으로 인해 본프로젝트와 연결이 안되서 부득이한 처리임
        // (상위 단계에서 작성되면 개개프로그램에서 Function 넣을 필요 없음)
        [Dependency]
        public IWorkHistoryService WorkHistory
        {
            set { workHistory = value; }
        }

        /// <summary>
        /// Work history and the role display are updated only when ActivatedCode is non-empty;
        /// otherwise only a debug line is written.
        /// </summary>
        private void TaskView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.ActivatedCode))
            {
                // This local shadows the injected field of the same name.
                IWorkHistoryService workHistory = ServiceLocator.GetInstance<IWorkHistoryService>();

                Debug.WriteLine(string.Format("TaskView_Loaded - {0}", this.ActivatedCode));

                workHistory.AddHistoryEntry(this.ActivatedCode);

                // The shell's role text is left alone when the process entry assembly is the test
                // container.
                if (!IsTestContainer())
                {
                    // The menu is looked up by code up to three times. The role text is set to
                    // "svcNm - svcRoleNm" only when the selected service role is a MenuSvcRoleVO;
                    // any other case clears it.
                    if (this.ViewManager.MenuService.GetMenuByCode(ActivatedCode) != null && this.ViewManager.MenuService.GetMenuByCode(ActivatedCode).SelectedServiceRole is JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.MenuSvcRoleVO)
                    {
                        JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.MenuSvcRoleVO result = this.ViewManager.MenuService.GetMenuByCode(ActivatedCode).SelectedServiceRole as JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.MenuSvcRoleVO;
                        Shell.ServiceRoleDisplayName = result.svcNm + " - " + result.svcRoleNm;
                    }
                    else
                        Shell.ServiceRoleDisplayName = string.Empty;
                }
            }
            else
                Debug.WriteLine("TaskView_Loaded");

            // Detaches itself, so history and role display are updated on the first Loaded only;
            // later reloads of the same view add no new history entry.
            this.Loaded -= new System.Windows.RoutedEventHandler(TaskView_Loaded);
        }
    }

    #region 탭폭 1300px 크기에서 Task화면을 최대한 보여주기 위하여 : pickter의 가로크기 조절
    #region 정의
    /// <summary>
    /// 1.1. 기간 입력 표준화 화면 작성방식 TaskView에서 정의
    /// 1.1.1. System.Collections을 using 한 상태이어야 합니다.
    /// 
    /// ///////////////////////////////////
    /// private FromToDateControls sameShapeControls = new FromToDateControls();
    /// ///////////////////////////////////
    /// 1.1.2. 아래의 가로크기 조절 정의를 TaskView안에 정의합니다.
    /// 기간 입력 표준화 클래스는 내부 데이터 : fromDataControl에 해당 코드를 넣어주는 역할만 수행됩니다.
    /// fromName, fromDatePicker, toName, toDatePicker 는 혹시 모를 확장성 조정을 위한 것입니다.
    /// 현재 생성자에서 해당 코드를 넣고 제어합니다.
    /// 생성자 자체를 FromToDataPack으로 만들지 않은 이유는 구문해석 횟수 증가로 인한 기능 속도 저하 때문입니다. (생성자는 계속 FromToControl 클래스로 유지해야합니다.)
    /// ///////////////////////////////////
    ///  this.sameShapeControls.Add(new FromToDataPack() { fromName = "clctUnupFrDt1", fromDatePicker = this.clctUnupFrDt1, toName = "clctUnupToDt1", toDatePicker = this.clctUnupToDt1 });
    ///  this.sameShapeControls.Add(new FromToDataPack() { fromName = "clctUnupFrDt2", fromDatePicker = this.clctUnupFrDt2, toName = "clctUnupToDt2", toDatePicker = this.clctUnupToDt2 });
    /// ///////////////////////////////////
    /// //////////// ...필요한 만큼... /////
    /// //////////////// ...필요한 만큼... 
    /// //////////// ...필요한 만큼... /////
    /// //////////////// ...필요한 만큼... 
    /// //////// //...필요한 만큼...... /////
    /// //////////////// ...필요한 만큼... 
    /// ///////////////////////////////////
    /// foreach (DependencyObject element in content.Descendents())  // TaskView의 RootContainer 에 정의 
    ///     {
    ///          sameShapeControls.AddPickersInTaskView(element);  (위의 원소에서 일치하는 name의 controller만 따로 추출하여 보관해둠.)
    ///     }
    ///     sameShapeControls.ApplyPickerStandardization(); (기간 입력 표준화 화면 D&D + 변경 대상 이벤트 추가)
    ///     this.mainScroller.Content = this;
    ///     base.Loading();
    ///     this.Content = this.mainScroller;
    /// ///////////////////////////////////
    /// </summary>
    internal class FromToDateControls
    {
        /// <summary>
        /// Untyped list of FromToDataPack objects; every read casts the item back to
        /// FromToDataPack.
        /// </summary>
        private System.Collections.ArrayList intraData = new System.Collections.ArrayList();
        // 화면에서 읽힌 데이터 값들이 담기는 곳.
        private System.Collections.Generic.IList<Controls.JALDETRODateTimePicker> pickersinTaskView = new System.Collections.Generic.List<Controls.JALDETRODateTimePicker>();

        /// <summary>
        /// Registers one from/to pair. Its pickers may be left null for ApplyPickerStandardization
        /// to fill in by name.
        /// </summary>
        internal void Add(FromToDataPack pack)
        {
            this.intraData.Add(pack);
        }

        /// <summary>
        /// Elements that are not JALDETRODateTimePicker are ignored, so the whole descendant tree
        /// can be passed in element by element.
        /// </summary>
        internal void AddPickersInTaskView(DependencyObject obj)
        {
            if (obj is JALDETRO.UIFramework.UI.Controls.JALDETRODateTimePicker){
                pickersinTaskView.Add(obj as JALDETRO.UIFramework.UI.Controls.JALDETRODateTimePicker);
            }
        }

        /// <summary>
        /// For each pair, every collected picker is compared by Name. A match overwrites the pack's
        /// picker field, so if two pickers share a name the later one wins. Value-change handlers
        /// are attached only when both ends are non-null. Running this twice attaches each handler
        /// twice.
        /// </summary>
        internal void ApplyPickerStandardization()
        {
            for (int i = 0; i < this.intraData.Count; i++)
            {
                for (int j = 0; j < this.pickersinTaskView.Count; j++)
                {
                    if (((FromToDataPack)this.intraData[i]).fromName.Equals(pickersinTaskView[j].Name))
                        ((FromToDataPack)this.intraData[i]).fromDatePicker = pickersinTaskView[j];
                    if (((FromToDataPack)this.intraData[i]).toName.Equals(pickersinTaskView[j].Name))
                        ((FromToDataPack)this.intraData[i]).toDatePicker = pickersinTaskView[j];
                }
                if (((FromToDataPack)this.intraData[i]).fromDatePicker != null && ((FromToDataPack)this.intraData[i]).toDatePicker != null)
                {
                    ((FromToDataPack)this.intraData[i]).fromDatePicker.delegateValueChanged += new JALDETRO.UIFramework.UI.Controls.DateTimeValueChangedEventHandler(fromDatePicker_delegateValueChanged);
                    ((FromToDataPack)this.intraData[i]).toDatePicker.delegateValueChanged += new JALDETRO.UIFramework.UI.Controls.DateTimeValueChangedEventHandler(toDatePicker_delegateValueChanged);
                }
            }
        }
        /// <summary>
        /// Runs when a "to" picker changes and may pull its "from" partner back.
        /// </summary>
        private void toDatePicker_delegateValueChanged(object sender)
        {
            JALDETRO.UIFramework.UI.Controls.JALDETRODateTimePicker pickerRef = null;
            Controls.JALDETRODateTimePicker toPicker = sender as Controls.JALDETRODateTimePicker;
            // Acts only when the value is a DateTime and the text with dashes removed is exactly
            // eight characters; any other length is ignored.
            if (toPicker.Value is DateTime == false)
                return;
            if (toPicker.Text.Replace("-", "").Length != 8)
                return;

            // Finds the first pair whose toName equals the sender's Name and takes that pair's
            // "from" picker.
            for (int i = 0; i < this.intraData.Count; i++)
            {
                if (((FromToDataPack)this.intraData[i]).toName == ((Controls.JALDETRODateTimePicker)sender).Name)
                {
                    pickerRef = ((FromToDataPack)this.intraData[i]).fromDatePicker;
                    break;
                }
            }

            // Nothing happens unless a partner was found and it already holds a DateTime.
            if (pickerRef == null || pickerRef.Value is DateTime == false)
                    return;
            if (pickerRef != null)
            {
                DateTime inputDate = (DateTime)toPicker.Value;
                if (pickerRef.Value is DateTime)
                {
                    DateTime rangeDate = (DateTime)pickerRef.Value;
                    // If "from" is later than the new "to", "from" is set to the "to" value. For
                    // example, "from" on day 20 and "to" set to day 10 moves "from" to day 10.
                    if (DateTime.Compare(rangeDate, inputDate) > 0)
                        pickerRef.Value = toPicker.Value;
                }
                else
                {
                    pickerRef.Value = toPicker.Value;
                }
            }
        }

        /// <summary>
        /// Mirror of toDatePicker_delegateValueChanged: a complete "from" date can push its "to"
        /// partner forward.
        /// </summary>
        private void fromDatePicker_delegateValueChanged(object sender)
        {
            Controls.JALDETRODateTimePicker fromPicker = sender as Controls.JALDETRODateTimePicker;
            JALDETRO.UIFramework.UI.Controls.JALDETRODateTimePicker pickerRef = null;
            if (fromPicker.Value is DateTime == false)
                return;
            if (fromPicker.Text.Replace("-", "").Length != 8)
                return;

            for (int i = 0; i < this.intraData.Count; i++)
            {
                // The first pair whose fromName equals the sender's Name supplies the "to" picker
                // to adjust.
                if (((FromToDataPack)this.intraData[i]).fromName == ((Controls.JALDETRODateTimePicker)sender).Name)
                {
                    pickerRef = ((FromToDataPack)this.intraData[i]).toDatePicker;
                    break;
                }
            }
            if (pickerRef == null || pickerRef.Value is DateTime == false)
                return;
            if (pickerRef != null)
            {
                DateTime inputDate = (DateTime)fromPicker.Value;
                if (pickerRef.Value is DateTime)
                {
                    DateTime rangeDate = (DateTime)pickerRef.Value;
                    // If the new "from" is later than "to", "to" is set to the "from" value. For
                    // example, "to" on day 10 and "from" set to day 20 moves "to" to day 20.
                    if (DateTime.Compare(inputDate, rangeDate) > 0)
                        pickerRef.Value = fromPicker.Value;
                }
                else
                {
                    pickerRef.Value = fromPicker.Value;
                }
            }
        }
    }

    /// <summary>
    /// 정의
    /// </summary>
    internal class FromToDataPack
    {
        /// <summary>
        /// The name fields are the lookup keys matched against picker Name. The picker fields are
        /// either set by the caller or filled by ApplyPickerStandardization.
        /// </summary>
        public string fromName;
        public Controls.JALDETRODateTimePicker fromDatePicker;
        public string toName;
        public Controls.JALDETRODateTimePicker toDatePicker;
    }
    #endregion
    #endregion
}
