/*
 * Holds a countdown in StartTime and exposes it as mm:ss through SessionRemainTime. OnLoaded sets
 * StartTime to 1440 seconds, shown as "24:00", and builds a one-second DispatcherTimer that it
 * leaves stopped. Once the timer is started, each tick takes one second off and raises the
 * SessionRemainTime change so the getter reformats; the timer stops at zero. ConvertSetTime and
 * ConvertToTime parse and format in the same way as SessionTimerViewModel does.
 */
using Microsoft.Practices.Composite.Presentation.Commands;
using System;
using System.Security;
using System.Windows.Threading;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// 세션타이머
    /// </summary>
    public class StopWatchViewModel : ViewModelBase
    {
        private DispatcherTimer timer1;

        //세션 시작
        public long StartTime = 0;
        //세션 종료
        public long EndTime = 0;

        /// <summary>
        /// constructor
        /// </summary>
        public StopWatchViewModel()
        { 
        }

        /// <summary>
        /// Loaded
        /// </summary>
        protected override void OnLoaded()
        {
            // A single part has weight 60^0, so "1440" is 1440 seconds, not minutes.
            StartTime = ConvertSetTime("1440");
            
            timer1 = new DispatcherTimer(new TimeSpan(0, 0, 0, 1, 0), DispatcherPriority.Normal, new EventHandler(ChangeTime), this.Dispatcher);
            // Stop leaves the timer idle, so ChangeTime runs only after Start is called.
            timer1.Stop();        
        }

        private void ChangeTime(object sender, EventArgs e)
        {
            StartTime -= 1;
            // Nothing stores the text; raising the change makes bindings reread the getter, which
            // formats 1439 as "23:59".
            OnPropertyChanged("SessionRemainTime");

            if (StartTime == 0)
                timer1.Stop();
        }

        /// <summary>
        /// 타이머
        /// </summary>
        public String SessionRemainTime
        {
            get
            {
                // Recomputed from StartTime on every read; each tick raises its change notification.
                return ConvertToTime(StartTime);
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
                hour += (Convert.ToInt32(arrTime[i]) * (long)Math.Pow(60, arrTime.Length - (1 + i)));
            }
            return hour;
        }

        /// <summary>
        /// Convert Seconds To m:ss
        /// </summary>
        public string ConvertToTime(long tickCount)
        { 
            long t=tickCount;
            string s = (t / 60).ToString("00") + ":" + (t % 60).ToString("00");

            return s;
        }
    }
}
