using System;
using System.Windows;
using System.Timers;
using System.Threading;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.DataModel;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    public partial class LoadingWindow : Window
    {
        private System.Timers.Timer _timer;
        private delegate void TimerEventFiredDelegate();
        private TimerEventFiredDelegate myDelegate;
        /// <summary>
        /// Shared across all instances and written from other threads; the timer copies it onto the
        /// progress bar every half second.
        /// </summary>
        public static double progress;  // <- % 
        public static string message;       // <- msg

        /// <summary>
        /// 로딩 화면임에도 불구하고, 닫기 버튼을 한것은 사용자가 갑갑함을 느낌에 따라 강제로 끔.
        /// 실제로 내부 시스템 어딘가에서 닫을 수 있다. 그러나 2016년 대통령선거 때, 강제종료 후
        /// 다시 시작할 수 없는 문제점이 발생해 사용자가 Task를 종료하고 다시 시작하면 대처가 되게끔한다.
        /// </summary>
        public static int isEnded = 0;

        /// <summary>
        /// Only the most recent mask is tracked; showing a second mask overwrites this, so
        /// CloseMask reaches only the newest one.
        /// </summary>
        public static LoadingWindow currentRunningMask;

        /// <summary>
        /// The three overloads differ only in the declared parameter type; all end up in the same
        /// CreateAsync.
        /// </summary>
        public static LoadingWindow ShowMask(string msg, TaskView view)
        {
            currentRunningMask = CreateAsync(view, msg);
            return currentRunningMask;
        }

        public static LoadingWindow ShowMask(string msg, UserControl view)
        {
            currentRunningMask = CreateAsync(view, msg);
            return currentRunningMask;
        }

        public static LoadingWindow ShowMask(string msg, FrameworkElement view)
        {
            currentRunningMask = CreateAsync(view, msg);
            return currentRunningMask;
        }

        public static void CloseMask()
        {
            // Shutting down the mask's own dispatcher ends its message loop and thread; calling
            // Close from this thread would cross threads.
            if (currentRunningMask != null)
                currentRunningMask.Dispatcher.InvokeShutdown();
        }



        public LoadingWindow(bool isTimerEnabled)
        {
            InitializeComponent();

            progressbar.Value = 0;
            // Resetting the statics here means a new mask discards progress and message left by
            // the previous one.
            progress = 0;
            message = string.Empty;
            
            isEnded = 0;

            if (isTimerEnabled)
            {
                myDelegate = new TimerEventFiredDelegate(Work);

                // Elapsed fires on a thread-pool thread, so the handler must marshal onto the
                // window's dispatcher before touching controls.
                _timer = new System.Timers.Timer(500);
                _timer.Elapsed += new ElapsedEventHandler(_timer_Elapsed);
                _timer.Enabled = true;  // <- event를 받고 처리하도록 timer를 시작함.
                this.Dispatcher.ShutdownStarted += (s, args) => _timer.Dispose();
            }
        }

        private void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Invoke blocks the timer thread until the window thread runs Work.
            if (this.Dispatcher.Thread == Thread.CurrentThread)
                Work();
            else
                this.Dispatcher.Invoke(myDelegate);
        }

        private void Work()
        {
            // Unchanged progress skips the update, so the message text is refreshed only when the
            // percentage moves.
            if (progressbar.Value.Equals(progress))
            {
            }
            else
            {
                // The bar stays collapsed until the first progress change, so message-only masks
                // never show it.
                if (progressbar.Visibility.Equals(Visibility.Collapsed))
                {
                    progressbar.Visibility = Visibility.Visible;
                }
                progressbar.Value = progress;
                text.FontSize = 12;
                text.Text = message;
            }
        }

        public static LoadingWindow CreateAsync(FrameworkElement overlayedElement)
        {
            // overlay될 엘리먼트의 스크린 좌표를 획득
             Point tempLocation = overlayedElement.PointToScreen(new Point(0, 0));
             Point location = overlayedElement.PointToScreen(new Point(0, 0));

            // async 윈도우 런처 객체 생성
            AsyncWindowLauncher launcher;
            double m11 = 1;
            double m22 = 1;
            // Scale factors are applied only when both are non-zero; a zero in either leaves the
            // screen position unscaled.
            if (CommunicationData.M11 != 0 && CommunicationData.M22 != 0)
            {
                m11 = CommunicationData.M11;
                m22 = CommunicationData.M22;
            }
            // Only the position is scaled; width and height are passed through as logical
            // ActualWidth and ActualHeight.
            launcher = new AsyncWindowLauncher(overlayedElement, tempLocation.X * m11, tempLocation.Y * m22, overlayedElement.ActualWidth, overlayedElement.ActualHeight);

            // 새 쓰레드에서 메시지 출력용 로딩 윈도우 생성
            // 로딩 윈도우의 메시지 펌프는 현재 Task Manager의 메시지 펌프와는 독립적으로 동작해야하므로 새 쓰레드에서 돌림.
            Thread thread = new Thread(launcher.CreateWindow);
            // WPF windows require an STA thread, and the thread must be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

            // 윈도우 인스턴스가 생성될때 까지 메인쓰레드 홀딩
            while (launcher.Window == null) { }

            // 윈도우 인스턴스 반환
            return launcher.Window;
        }

        /// <summary>
        /// Same as the overload without a message, except the message is passed on, which also
        /// hides the close button.
        /// </summary>
        public static LoadingWindow CreateAsync(FrameworkElement overlayedElement, string msg)
        {
            // overlay될 엘리먼트의 스크린 좌표를 획득
            Point tempLocation = overlayedElement.PointToScreen(new Point(0, 0));
            Point location = overlayedElement.PointToScreen(new Point(0, 0));

            // async 윈도우 런처 객체 생성
            AsyncWindowLauncher launcher;
            double m11 = 1;
            double m22 = 1;
            if (CommunicationData.M11 != 0 && CommunicationData.M22 != 0)
            {
                m11 = CommunicationData.M11;
                m22 = CommunicationData.M22;
            }
            launcher = new AsyncWindowLauncher(overlayedElement, tempLocation.X * m11, tempLocation.Y * m22, overlayedElement.ActualWidth, overlayedElement.ActualHeight, msg);

            // 새 쓰레드에서 메시지 출력용 로딩 윈도우 생성
            // 로딩 윈도우의 메시지 펌프는 현재 Task Manager의 메시지 펌프와는 독립적으로 동작해야하므로 새 쓰레드에서 돌림.
            Thread thread = new Thread(launcher.CreateWindow);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

            // 윈도우 인스턴스가 생성될때 까지 메인쓰레드 홀딩
            while (launcher.Window == null) { }

            // 윈도우 인스턴스 반환
            return launcher.Window;
        }

        #region Async Launch


        /// <summary>
        /// Async 윈도우 런처
        /// 로딩 윈도우는 메인 윈도우와는 독립적으로 메시지 펌프를 돌려야 하므로 별도의 쓰레드를 생성해서 돌리게 해야하는데
        /// 이를 위해 해당 쓰레드에서 로딩 윈도우를 생성하고 띄워주는 클래스.
        /// </summary>
        private class AsyncWindowLauncher
        {
            /// <summary>
            /// Written by the launcher thread and read by the spinning caller: volatile, so the
            /// caller's loop sees the write.
            /// </summary>
            private volatile LoadingWindow _window;

            private FrameworkElement _overlayedElement;
            private double _x;
            private double _y;
            private double _width;
            private double _height;
            /// <summary>
            /// Marker meaning no message was given; a caller passing this exact text gets the
            /// no-message behaviour.
            /// </summary>
            private string _msg = "not inserted";
            public AsyncWindowLauncher(FrameworkElement overlayedElement, double x, double y, double width, double height)
            {
                _overlayedElement = overlayedElement;
                _x = x;
                _y = y;
                _width = width;
                _height = height;
            }

            public AsyncWindowLauncher(FrameworkElement overlayedElement, double x, double y, double width, double height, string msg)
            {
                _overlayedElement = overlayedElement;
                _x = x;
                _y = y;
                _width = width;
                _height = height;
                _msg = msg;
            }

            public void CreateWindow()
            {
                _window = new LoadingWindow(true);

                // With a message supplied the close button is collapsed, so the user cannot
                // dismiss that mask.
                if (!_msg.Equals("not inserted"))
                {
                    _window.text.Text = _msg;
                    _window.btn.Visibility = Visibility.Collapsed;
                }

                // For targets smaller than the 32-pixel spinner, the spinner is halved and its
                // rotation centre moved to 8,8 to keep it centred.
                if (_width < 32 ||
                _height < 32)
                {
                    _window.canvasPanel.Width = 16;
                    _window.canvasPanel.Height = 16;
                    _window.image.Width = 16;
                    _window.image.Height = 16;
                    _window.text.FontSize = 12;
                    _window.spin.CenterX = 8;
                    _window.spin.CenterY = 8;
                }

                _window.Left = _x;
                _window.Top = _y;
                _window.Width = _width;
                _window.Height = _height;
                _window.Show();
                // Closing the window shuts down this thread's dispatcher so Dispatcher.Run below
                // returns and the thread ends.
                _window.Closed += new EventHandler(_window._window_Closed);
                System.Windows.Threading.Dispatcher.CurrentDispatcher.UnhandledException += new System.Windows.Threading.DispatcherUnhandledExceptionEventHandler(CurrentDispatcher_UnhandledException);
                // Blocks here running the message loop for the window's whole lifetime.
                System.Windows.Threading.Dispatcher.Run();

            }


            void CurrentDispatcher_UnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
            {
                // Any unhandled exception on the mask thread ends its loop, closing the mask
                // instead of crashing the application.
                System.Windows.Threading.Dispatcher.CurrentDispatcher.InvokeShutdown();
            }

            public LoadingWindow Window
            {
                get { return _window; }
                set { _window = value; }
            }
        }


        private void OnWindowClosed(object sender, EventArgs args)
        {
            this.Dispatcher.InvokeShutdown();
        }

        #endregion
        private void _window_Closed(object sender, EventArgs e)
        {
            this.Dispatcher.InvokeShutdown();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            text.FontSize = 18;
            progressbar.Visibility = Visibility.Hidden;
            btn.Visibility = Visibility.Hidden;
            text.Text = "종료중입니다. 잠시만 기다려주세요..";
            // Only flags the request; the window stays open until other code reads isEnded and
            // closes the mask.
            isEnded = 1;
        }

        private void Grid_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
    }
}
