/*
 * Korean-language date editor built on XamDateTimeEditor that holds back partial or invalid dates.
 * In edit mode with a mask containing year, month and day, TextChanged is marked handled unless
 * the digits form a valid yyyyMMdd date. Value changes are passed on to base, and to the public
 * delegateValueChanged event, only for such parseable dates. Losing focus repairs dash-separated
 * dates that are short by one or two digits, and also raises delegateValueChanged. FindMask
 * removes the separator so every check sees digits only. Editing starts with all text selected.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using System.Windows.Markup;
using System.Globalization;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETRODateTimePicker : Infragistics.Windows.Editors.XamDateTimeEditor
    {
        public JALDETRODateTimePicker()
            : base()
        {

            #region 입력한 값이 질록관련 값이 아닌경우 처리
            // Focus events that bubble up from inner parts are marked handled in the GotFocus
            // handler below.
            this.GotFocus += JALDETRODateTimePicker_GotFocus;

            // Fixes the editor language to Korean, whatever the system settings are.
            this.Language = XmlLanguage.GetLanguage("ko-kr");

            #region TextChanged Event
            this.TextChanged += new RoutedPropertyChangedEventHandler<string>(JALDETRODateTimePicker_TextChanged);
            #endregion
            #endregion
        }

        /// <summary>
        /// Finds the first non-digit character and removes every occurrence of it, so "2012-08-09"
        /// becomes "20120809", but "2012-08/09" becomes "201208/09" because only the first kind of
        /// separator is removed. Input with no non-digit is returned unchanged.
        /// </summary>
        private String FindMask(string inputText)
        {
            //마스크 문자로 분리하기
            string temp = string.Empty;
            bool bWhile = true;
            for (int i = 0; i < inputText.Length; i++)
            {
                if (!Char.IsDigit(inputText, i))
                {
                    temp = inputText.Substring(i, 1);
                    bWhile = false;
                    break;
                }
            }

            if (!bWhile)
            {
                inputText = inputText.Replace(temp, "");
            }

            return inputText;
        }

        #region 입력한 값이 질록관련 값이 아닌경우 처리
        /// <summary>
        /// DateChangeEvent
        /// DateTime으로 변환하지 못하면 입력값을 강제로 변경처리 한다. 2012-08-09
        /// </summary>
        void JALDETRODateTimePicker_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            //외부에서 값을 셋팅하는 경우에는 실행하지 않도록 수정
            if (this.IsLoaded == false)
            {
                // Before load, the event is marked handled, but the checks below still run.
                e.Handled = true;
            }

            string dateFormat = this.Mask;
            // With no mask, none of the date checks run.
            if (string.IsNullOrEmpty(dateFormat)) return;//2012-08-26 날짜형식의 포멧이 아니면 아래 로직 행하지 않는다
            dateFormat = dateFormat.ToLower();

            // Checks run only when the lowered mask contains yyyy, mm and dd and the editor is in
            // edit mode; "yyyy-mm-dd" qualifies, "yyyy-mm" does not.
            if (dateFormat.Contains("yyyy") && dateFormat.Contains("mm") && dateFormat.Contains("dd") && this.IsInEditMode == true)
            {
                //입력된 값이 Day여부 판단
                string inputValue = this.Text;
                if (string.IsNullOrEmpty(this.Text))
                {
                    e.Handled = true;
                    return;
                }

                // From here the text holds digits only; with mask yyyy-mm-dd, "2012-02-30" becomes
                // "20120230".
                inputValue = FindMask(inputValue);

                //입력값이 8자리 일때 
                if (inputValue.Length == 8)
                {
                    try
                    {
                        // The parse serves only as a test: a value that is not a real date, such
                        // as 20120230, throws and the change is marked handled.
                        DateTime date = DateTime.ParseExact(inputValue, "yyyyMMdd", new CultureInfo(1042));
                    }
                    catch
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    // Any length other than eight digits means the date is incomplete; the old and
                    // new text are kept in the fields below and the change is marked handled.
                    oldValue = e.OldValue;
                    newValue = e.NewValue;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// GotFocusEvent
        /// 다운버튼을 클릭시 !!!ChildElement!!!의 콘텐츠에 대하여만 값을 처리하도록 조건을 적용(TextChanged이벤트가 2번씩 발생하는 문제 해결!!!!)
        /// </summary>
        void JALDETRODateTimePicker_GotFocus(object sender, RoutedEventArgs e)
        {
			// OriginalSource 가 null 인 경우에는 GetType()하면 에러 발생.
            if (e.OriginalSource != this)
            {
                // Focus that lands on the editor itself is left unhandled; focus events raised by
                // child elements stop here.
                e.Handled = true;
            }
        }
        #endregion

        #region 기본 Datepicker 처리를 강제화
        //기본데이트 Picker처럼 값을 처리 - 2012-08-09

        //** 주목!!!KSD형 D/P EditMode로 진입한 직후에 모든 문자열을 선택 상태로 만든다..
        public override void EndInit()
        {
            base.EndInit();
            // Replaces the listed Infragistics validation-message keys with one Korean message;
            // this runs on every EndInit of any instance.
            Infragistics.Windows.Editors.Resources.Customizer.SetCustomizedString("MaskValidationErrorInputDoesNotMatchMask", "입력값이 올바르지 않습니다.");
            Infragistics.Windows.Editors.Resources.Customizer.SetCustomizedString("MaskValidationErrorInvalidDate", "입력값이 올바르지 않습니다.");
            Infragistics.Windows.Editors.Resources.Customizer.SetCustomizedString("MaskValidationErrorInvalidDayOfMonth", "입력값이 올바르지 않습니다.");
            Infragistics.Windows.Editors.Resources.Customizer.SetCustomizedString("LE_ArgumentException_5", "입력값이 올바르지 않습니다.");
        }

        protected override void OnEditModeStarted(EditModeStartedEventArgs args)
        {
            base.OnEditModeStarted(args);
            // Focus and select-all run after base processing, so typing replaces the whole date.
            this.Focus();
            this.SelectAll();
        }

        protected override void OnValueChanged(object previousValue, object currentValue)
        {
            // Changes raised before the control is loaded return without calling base.
            if (this.IsLoaded == false) return;//2012-08-26 화면 로딩이전에 이벤트가 발생하지 않도록 조건처리

            // A null current value is not passed to base either.
            if (currentValue != null)
            {
                //입력된 값이 Day여부 판단

                string inputValue = this.Text;
                if (string.IsNullOrEmpty(inputValue)) return;//2012-08-26 값이 없으면 로직을 타지 않도록

                inputValue = FindMask(inputValue);

                //입력값이 8자리 일때 
                if (inputValue.Length == 8)
                {
                    try
                    {
                        // Eight digits that do not parse return before the event and the base
                        // call, so that value change is not passed on.
                        DateTime date = DateTime.ParseExact(inputValue, "yyyyMMdd", new CultureInfo(1042));
                    }
                    catch
                    {
                        return;
                    }

                    //날짜 형식 일치시
                    if (this.delegateValueChanged != null)
                    {
                        // Subscribers are told of the change before base processing runs.
                        this.delegateValueChanged(this);
                    }
                    base.OnValueChanged(previousValue, currentValue);
                }
            }
        }

        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            #region 입력오류 보완하기 - 2012-09-12
            string sInputedDate = this.Text.Trim();
            // Six digits once dashes are removed, as in "2012-8-9", are split into year, month and
            // day and rebuilt as "2012-08-09"; an impossible date throws, and the method returns
            // without calling base.
            if (sInputedDate.Replace("-", "").Length == 6)
            {
                string[] dateArr = sInputedDate.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                // Any shape other than three parts returns early and skips base focus handling.
                if (dateArr.Length != 3) return;
                try
                {
                    DateTime date = new DateTime(Int32.Parse(dateArr[0]), Int32.Parse(dateArr[1]), Int32.Parse(dateArr[2]));
                    this.Text = date.Year.ToString("0000") + "-" + date.Month.ToString("00") + "-" + date.Day.ToString("00");
                    if (this.delegateValueChanged != null)
                    {
                        this.delegateValueChanged(this);
                    }
                }
                catch
                {
                    return;
                }
            }
            else if (sInputedDate.Replace("-", "").Length == 7)
            {
                // Seven digits, as in "2012-08-9", get only the day zero-padded, giving
                // "2012-08-09"; year and month text stay as typed.
                string[] dateArr = sInputedDate.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                if (dateArr.Length == 3)
                {
                    String dd = Int32.Parse(dateArr[2]).ToString("00");
                    this.Text = dateArr[0] + "-" + dateArr[1] + "-" + dd;
                    if (this.delegateValueChanged != null)
                    {
                        this.delegateValueChanged(this);
                    }

                }
                else
                {
                    return;
                }
            }

            #endregion

            // Reached for text of any other length, or after a successful repair; repairs that
            // fail return before this point.
            base.OnPreviewLostKeyboardFocus(e);
        }

        string oldValue = String.Empty;
        string newValue = String.Empty;
        /// <summary>
        /// Raised with this editor as its only argument once a date passes validation or is
        /// repaired on focus loss.
        /// </summary>
        public event DateTimeValueChangedEventHandler delegateValueChanged;
        #endregion

    }
}
