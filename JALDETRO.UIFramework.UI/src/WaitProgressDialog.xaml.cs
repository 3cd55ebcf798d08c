/*
 * Wait dialog whose progress bar loops under a UI-thread DispatcherTimer; the timer starts in the
 * constructor and stops when the window closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using System.Windows.Threading;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// WaitProgressDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WaitProgressDialog : Window
    {
        DispatcherTimer timer = new DispatcherTimer();
        public WaitProgressDialog()
        {
            this.InitializeComponent();
            // At 10 ms per tick the bar moves one step per tick and wraps from 100 to 0, so a full
            // sweep takes about one second, nominally.
            this.timer.Interval = new TimeSpan(days: 0, hours: 0, minutes: 0, seconds: 0, milliseconds: 10);
            this.timer.IsEnabled = true;
            this.timer.Tick += new EventHandler(timer_Tick);
            // Stopping on Closed keeps the timer from ticking and touching the progress bar of a
            // closed window.
            this.Closed += (s, e) => this.timer.Stop();
        }
        void timer_Tick(object sender, EventArgs e)
        {
            this.progress.Value++;
            if(this.progress.Value == 100)
            {
                this.progress.Value = 0;
            }
        }
    }
}
