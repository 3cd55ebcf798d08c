/*
 * Counts a session down once per second as mm:ss and locks the session when time runs out or the
 * view is gone. OnLoaded formats StartTime and starts a one-second DispatcherTimer on the view's
 * dispatcher. Each ChangeTime tick decrements StartTime and writes the text straight into the
 * view's txtSessionTime; at zero it stops the timer, closes the window and calls
 * ISecurityService.Lock. ExtendedSessionCommand stops the timer and closes the window with a true
 * DialogResult, and LogOffCommand shuts the application down.
 */
using CommonServiceLocator;
using Microsoft.Practices.Composite.Presentation.Commands;
using System;
using System.Security;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// 세션타이머
    /// </summary>
    public class SessionTimerViewModel : ViewModelBase
    {
        private DispatcherTimer timer1;

        //세션 시작
        public long StartTime = 60;
        //세션 종료
        public long EndTime = 0;

        /// <summary>
        /// constructor
        /// </summary>
        public SessionTimerViewModel()
        {        
        }

        /// <summary>
        /// Loaded
        /// </summary>
        protected override void OnLoaded()
        {
            sessionRemainTime = this.ConvertToTime(StartTime);

            // Ticks on the view's dispatcher, so ChangeTime runs on the UI thread and may touch
            // controls; OnLoaded therefore needs ViewRef set first.
            timer1 = new DispatcherTimer(new TimeSpan(0, 0, 0, 1, 0), DispatcherPriority.Normal, new EventHandler(ChangeTime), this.Dispatcher);
            timer1.Stop();
            timer1.Start();
        }

        private void ChangeTime(object sender, EventArgs e)
        {
            // ViewRef reads a weak reference, so it is null once the view is gone; the countdown
            // then ends with the same lock as at zero.
            if (this.ViewRef == null)//세션타이머가 닫히면..
            {
                timer1.Stop();
                if (this.Window != null)
                    this.Window.Close();

                //로그오프팝업 다시 띄어주기
                ServiceLocator.GetInstance<ISecurityService>().Lock();

                return;
            }

            // Starting at 60, the first tick leaves 59 ("00:59") and the sixtieth tick reaches 0.
            StartTime -= 1;

            sessionRemainTime = this.ConvertToTime(StartTime);
            (this.ViewRef as SessionTimer).txtSessionTime.Text = sessionRemainTime;

            if (StartTime == 0)
            {
                timer1.Stop();
                this.Window.Close();

                //로그오프팝업 다시 띄어주기
                ServiceLocator.GetInstance<ISecurityService>().Lock();
            }
        }

        /// <summary>
        /// 초단위 수치
        /// </summary>
        private long ConvertSetTime(string theTime)
        {
            long hour = 0;
            if (theTime.Trim().Substring(0, 1) == ":") theTime = theTime.Substring(1);
            string[] arrTime = theTime.Split(new Char[] { ':', ' ', '.', '/' });
            for (int i = 0; i < arrTime.Length; i++)
            {
                // Each part is weighted by 60 to the power of its distance from the end, so "1:30"
                // gives 90 and "1:00:00" gives 3600.
                hour += (Convert.ToInt32(arrTime[i]) * (long)Math.Pow(60, arrTime.Length - (1 + i)));
            }
            return hour;
        }

        /// <summary>
        /// Convert Seconds To m:ss
        /// </summary>
        public string ConvertToTime(long tickCount)
        {
            long t = tickCount;
            // Whole minutes, then leftover seconds, each padded to two digits: 75 gives "01:15"
            // and 6000 gives "100:00".
            string s = (t / 60).ToString("00") + ":" + (t % 60).ToString("00");

            return s;
        }

        #region public string SessionRemainTime 프로퍼티, 필드 정의 영역
        private string sessionRemainTime;
        public string SessionRemainTime
        {
            get { return sessionRemainTime; }
            set
            {
                sessionRemainTime = value;
                OnPropertyChanged("SessionRemainTime");
            }
        }
        #endregion public string SessionRemainTime 프로퍼티, 필드 정의 영역//

        #region public ICommand ExtendedSessionCommand
        private ICommand extendedSessionCommand;
        public ICommand ExtendedSessionCommand
        {
            get
            {
                if (extendedSessionCommand == null)
                {
                    extendedSessionCommand = new DelegateCommand<object>(ExtendedSession);
                }
                return extendedSessionCommand;
            }
        }

        /// <summary>
        /// ExtendedSession
        /// </summary>
        private void ExtendedSession(object arg)
        {
            // Stopping first keeps later ticks from counting down and locking the session after
            // the user chose to extend.
            if (timer1 != null)
            {
                timer1.Stop();
                timer1 = null;
            }

            this.Window.DialogResult = true;//SessionExtend메서드에서 참조
            this.Window.Close();
        }
        #endregion

        #region public ICommand LogOffCommand
        private ICommand logOffCommand;
        public ICommand LogOffCommand
        {
            get
            {
                if (logOffCommand == null)
                {
                    logOffCommand = new DelegateCommand<object>(LogOff);
                }
                return logOffCommand;
            }
        }

        /// <summary>
        /// LogOff
        /// </summary>
        private void LogOff(object arg)
        {
            // Ends the whole application, not just this popup.
            Application.Current.Shutdown();
        }
        #endregion
    }
}
