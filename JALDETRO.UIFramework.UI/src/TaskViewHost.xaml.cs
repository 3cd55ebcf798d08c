/*
 * Hosts a task screen inside a scrollable, zoomable area, and shows one of two warning banners
 * depending on whether the application's current view context is valid. Every zoom path (the
 * Increase/Decrease/SetValue commands and the routed zoom handlers) ends in SetNewScale.
 * SetNewScale updates ScalePercentage, the ScaleTransform and the Scale value, and the transform's
 * Changed event then reports the percentage to the shell window or to MainProxy. The validity
 * check is queued at ApplicationIdle after Loaded and after each TabSelected raised by the
 * IViewHost stored in the application's Tag. The "Site" app setting decides which banner is
 * toggled. The TabSelected subscription is dropped on Unloaded and restored on Loaded.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.Infrastructure.Properties;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.WPFConverter;

using Microsoft.Practices.Composite.Presentation.Commands;
using Unity;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// TaskView를 표시하는 호스트
    /// </summary>
    public partial class TaskViewHost : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Empty means "not read yet"; HostName fills it lazily from configuration.
        /// </summary>
        private string _hostName = string.Empty;
        private string authority;
        private ICommand increaseScaleCommand;
        private ICommand decreaseScaleCommand;
        private ICommand setValueScaleCommand;
        
        private PerUserSettings Settings
        {
            get { return PerUserSettings.Default; }
        }

        /// <summary>
        /// Reads the "Site" entry from appSettings on first use and caches it. If the entry is
        /// missing or empty, IsNullOrEmpty stays true, so the configuration is read again on every
        /// access.
        /// </summary>
        private string HostName
        {
            get
            {
                if (string.IsNullOrEmpty(_hostName))
                {
                    _hostName = ConfigurationManager.AppSettings["Site"];
                }
                return _hostName;
            }
        }

        /// <summary>
        /// MenuService
        /// </summary>
        [Dependency]
        public IMenuService MenuService { get; set; }

        #region TaskContent  화면호출부분
        
        /// <summary>
        /// Maps straight onto taskArea.Content, so assigning a new object replaces the displayed
        /// task view inside the scaled, scrollable area.
        /// </summary>
        public object TaskContent
        {
            get { return this.taskArea.Content; }
            set { this.taskArea.Content = value; }
        }

        #endregion



        /// <summary>
        /// True only while SetNewScale assigns Scale, so the Scale setter skips overwriting
        /// ScaleFactor during that call.
        /// </summary>
        private bool noScaleFactor = false;
        /// <summary>
        /// Taken from the application's Tag in the constructor and re-read in each deferred
        /// visibility check. Loaded and Unloaded use it to move the TabSelected subscription.
        /// </summary>
        private IViewHost viewHost = null;
        /// <summary>
        /// Converts between the Scale value and a zoom ratio. The Scale setter uses Convert and
        /// SetNewScale uses ConvertBack; both results are cast to double.
        /// </summary>
        private OfficeZoomValueConverter valueConverter = new OfficeZoomValueConverter();

        /// <summary>
        /// InitializeComponent must run first, because scaleTransform, the warning buttons and the
        /// scroller are created by it. Setting ScalePercentage to 100 here raises no notification
        /// and leaves the transform untouched.
        /// </summary>
        public TaskViewHost()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(TaskViewHost_Loaded);
            scaleTransform.Changed += new EventHandler(scaleTransform_Changed);
            ScalePercentage = 100;
          
            // Requires Application.Current to implement IApplication and its Tag to hold an
            // IViewHost, since both results are dereferenced without a null check.
            IApplication app = Application.Current as IApplication;
            viewHost = app.Tag as IViewHost;
            viewHost.TabSelected += new EventHandler<EventArgs>(viewHost_TabSelected);
            this.Unloaded += new RoutedEventHandler(TaskViewHost_Unloaded);

            

            btnxWarning1.Click += new RoutedEventHandler(btnxWarning1_Click);
            btnxWarning2.Click += new RoutedEventHandler(btnxWarning2_Click);
        }
        /// <summary>
        /// 화면 경고 닫기 이벤트.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnxWarning2_Click(object sender, RoutedEventArgs e)
        {
            // Hides the banner only until the next validity check; a later Loaded or TabSelected
            // on an invalid view shows it again.
            xWarning2.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// 화면 비인가 경고시 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnxWarning1_Click(object sender, RoutedEventArgs e)
        {
            // Hides the xWarning banner. The next validity check shows it again if the view is
            // still invalid and the site is "SAFEPLUS".
            xWarning.Visibility = Visibility.Hidden;
        }
 
        /// <summary>
        /// 탭페이지 셀렉트 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void viewHost_TabSelected(object sender, EventArgs e)
        {
            // Queued at ApplicationIdle, so the check runs after the dispatcher has finished
            // higher-priority work queued by the tab change. The view host is fetched from the
            // application again each time.
            this.Dispatcher.BeginInvoke(
                new Action(
                    () =>
                    {
                        if (Application.Current != null)
                        {
                            IApplication app = Application.Current as IApplication;
                            viewHost = app.Tag as IViewHost;

                            if (viewHost != null)
                            {
                                if (viewHost.ViewContext != null)
                                {
                                    if (viewHost.ViewContext.IsValidView)
                                    {
                                        // A "SAFEPLUS" site uses xWarning; any other value,
                                        // including a missing setting, uses xWarning2. Only the
                                        // banner for the current site is touched, so the other
                                        // keeps whatever state it had.
                                        if (HostName == "SAFEPLUS")
                                        {
                                            xWarning.Visibility = Visibility.Hidden;
                                        }
                                        else
                                        {
                                            xWarning2.Visibility = Visibility.Hidden;
                                        }
                                    }
                                    else
                                    {
                                        if (HostName == "SAFEPLUS")
                                        {
                                            xWarning.Visibility = Visibility.Visible;
                                        }
                                        else
                                        {
                                            xWarning2.Visibility = Visibility.Visible;
                                        }
                                    }
                                }
                            }
                        }
                    }),
                            System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }


        /// <summary>
        /// Repeats the same banner check as viewHost_TabSelected after applying any saved display
        /// scale.
        /// </summary>
        private void TaskViewHost_Loaded(object sender, RoutedEventArgs e)
        {
            if (viewHost != null)
            {
                // A delegate removal matches by target and method, so removing before adding keeps
                // exactly one subscription. Without it, the constructor's subscription plus this
                // one would run the check twice per tab switch.
                viewHost.TabSelected -= new EventHandler<EventArgs>(viewHost_TabSelected);
                viewHost.TabSelected += new EventHandler<EventArgs>(viewHost_TabSelected);
            }

            // A saved scale of 0 counts as "not set" and leaves ScaleFactor at its current value.
            if (Settings.DisplayScale != 0)
            {
                // Changes only the ScaleFactor property and its notifications. ScalePercentage and
                // scaleTransform are not set by this assignment.
                ScaleFactor = Settings.DisplayScale / 100;
            }
            
            this.Dispatcher.BeginInvoke(
                new Action(
                    () =>
                    {
                        if (Application.Current != null)
                        {
                            IApplication app = Application.Current as IApplication;
                            viewHost = app.Tag as IViewHost;

                            if (viewHost != null)
                            {
                                if (viewHost.ViewContext != null)
                                {
                                    if (viewHost.ViewContext.IsValidView)
                                    {
                                        if (HostName == "SAFEPLUS")
                                        {
                                            xWarning.Visibility = Visibility.Hidden;
                                        }
                                        else
                                        {
                                            xWarning2.Visibility = Visibility.Hidden;
                                        }
                                    }
                                    else
                                    {
                                        if (HostName == "SAFEPLUS")
                                        {
                                            xWarning.Visibility = Visibility.Visible;
                                        }
                                        else
                                        {
                                            xWarning2.Visibility = Visibility.Visible;
                                        }
                                    }
                                }
                            }
                        }
                    }),
                System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }


        /// <summary>
        /// Detaches from the application-wide view host while this control is not in the tree.
        /// </summary>
        private void TaskViewHost_Unloaded(object sender, RoutedEventArgs e)
        {
            // Undone in TaskViewHost_Loaded, so a control that is unloaded and reloaded keeps
            // receiving tab notifications.
            if (viewHost != null)
            {
                viewHost.TabSelected -= new EventHandler<EventArgs>(viewHost_TabSelected);
            }
        }

        /// <summary>
        /// Gives mainScroller a fixed size, so the scaled task content scrolls within these bounds
        /// rather than sizing to its content.
        /// </summary>
        public void SetTaskAreaWidthAndHeight(double width, double height)
        {
            this.mainScroller.Width = width;
            this.mainScroller.Height = height;
        }

        #region ChangeDpiFactor
        /// <summary>
        /// 변경된 확대/축소 퍼센트 전달.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void scaleTransform_Changed(object sender, EventArgs e)
        {
            // With no MainProxy instance, the percentage goes to the main window, which must
            // implement IShellExtension. Otherwise it goes through MainProxy. SetNewScale assigns
            // ScaleX and ScaleY one at a time, so this can fire more than once per zoom step.
            // ScalePercentage is already updated before either assignment, so every call reports
            // the new value.
            if (MainProxy.Instance == null)
            {
                (Application.Current.MainWindow as IShellExtension).SetChangedScale(ScalePercentage);    
            }
            else
            {
                MainProxy.Instance.SetChangedViewhostScaleValue(ScalePercentage);
            }
        }

        #endregion
    

        #region Authority

        /// <summary>
        /// Gets/Sets Task 권한
        /// </summary>
        public string Authority
        {
            get { return authority; }
            set
            {
                // Notifies on every assignment, even when the value is unchanged.
                authority = value;

                OnPropertyChanged(this.GetPropertyName(o => o.Authority));
            }
        }

        #endregion
        #region Scale

        /// <summary>
        /// Initial Scale value; the converter turns it into the zoom ratio.
        /// </summary>
        private int scale = 50;
        /// <summary>
        /// Gets/Sets 확대/축소 퍼센트
        /// </summary>
        public int Scale
        {
            get
            {
                return scale;
            }
            set
            {
                scale = value;
                // The converter must return a boxed double, or this unboxing cast throws before
                // any notification is raised.
                var percentage = (double)valueConverter.Convert(scale, typeof(double), null, System.Globalization.CultureInfo.CurrentCulture);

                OnPropertyChanged(this.GetPropertyName(o => o.Scale));

                // When a caller outside SetNewScale sets Scale, ScaleFactor follows the converted
                // ratio. This setter itself changes only scale and ScaleFactor, not the transform
                // or ScalePercentage.
                if (!noScaleFactor)
                {
                    ScaleFactor = percentage;
                }
            }
        }

        #endregion
        #region ScaleFactor

        private double scaleFactor = 1;
        /// <summary>
        /// Gets/Sets 확대/축소 비율
        /// </summary>
        public double ScaleFactor
        {
            get
            {
                return scaleFactor;
            }
            set
            {
                // Also raises ScalePercentage, although this setter does not change
                // ScalePercentage itself.
                scaleFactor = value;
                OnPropertyChanged(this.GetPropertyName(o => o.ScaleFactor));

                OnPropertyChanged(this.GetPropertyName(o => o.ScalePercentage));
            }
        }
        #endregion
        #region ScalePercentage

        /// <summary>
        /// Gets/Sets 확대/축소 퍼센트
        /// </summary>
        public int ScalePercentage { get; private set; }

        #endregion

        #region IncreaseScaleCommand

        /// <summary>
        /// Gets IncreaseScale 커맨드
        /// </summary>
        public ICommand IncreaseScaleCommand
        {
            get
            {
                if (increaseScaleCommand == null)
                {
                    // Created once on first access and cached, so bindings and callers all share
                    // one command instance.
                    increaseScaleCommand = new DelegateCommand<object>(IncreaseScale);
                }
                return increaseScaleCommand;
            }
        }
        #endregion
        #region DecreaseScaleCommand

        /// <summary>
        /// Gets DecreaseScale 커맨드
        /// </summary>
        public ICommand DecreaseScaleCommand
        {
            get
            {
                if (decreaseScaleCommand == null)
                {
                    // Lazily created and cached the same way as IncreaseScaleCommand.
                    decreaseScaleCommand = new DelegateCommand<object>(DecreaseScale);
                }
                return decreaseScaleCommand;
            }
        }

        #endregion

        #region SetValueScaleCommand

        /// <summary>
        /// Gets SetValueScale 커맨드
        /// </summary>
        public ICommand SetValueScaleCommand
        {
            get
            {
                if (setValueScaleCommand == null)
                    setValueScaleCommand = new DelegateCommand<int>(SetNewScale);
                return setValueScaleCommand;
            }
        }
        #endregion

        #region Method
        #region IncreaseScale()

        /// <summary>
        /// 확대버튼 클릭 이벤트
        /// </summary>
        /// <param name="arg"></param>
        private void IncreaseScale(object arg)
        {
            // Steps up to the next multiple of 10, at most 10 steps. For example, 93 becomes 100
            // and 100 becomes 110.
            var newValue = ScalePercentage;

            for (int i = 0; i < 10; i++)
            {
                newValue++;
                if (newValue % 10 == 0)
                {
                    break;
                }
            }

            // Upper limit: 395 becomes 400, and 400 would step to 410 and is pulled back to 400.
            if (newValue > 400)
            {
                newValue = 400;
            }

            SetNewScale(newValue);
        }

        #endregion
        #region DecreaseScale()

        /// <summary>
        /// 축소버튼 클릭 이벤트
        /// </summary>
        /// <param name="arg"></param>
        private void DecreaseScale(object arg)
        {
            // Steps down to the previous multiple of 10. For example, 93 becomes 90 and 100
            // becomes 90.
            var newValue = ScalePercentage;

            for (int i = 0; i < 10; i++)
            {
                newValue--;
                if (newValue % 10 == 0)
                {
                    break;
                }
            }

            // Lower limit: 15 becomes 10, and 10 would step to 0 and is pushed back to 10.
            if (newValue < 10)
            {
                newValue = 10;
            }

            SetNewScale(newValue);
        }

        #endregion

        #region SetNewScale()

        /// <summary>
        /// 변경된 확대/축소 퍼센티지 값 지정
        /// </summary>
        /// <param name="scale"></param>
        private void SetNewScale(int scale)
        {
            // Updated before the transform changes, so scaleTransform_Changed reports the new
            // percentage rather than the old one.
            ScalePercentage = scale;
            OnPropertyChanged(this.GetPropertyName(o => o.ScalePercentage));

            // Percentage to ratio: 150 gives 1.5 on both axes.
            scaleTransform.ScaleX = (double)scale / 100.0;
            scaleTransform.ScaleY = (double)scale / 100.0;
            // Brackets the Scale assignment so its setter does not also set ScaleFactor from the
            // converter. ConvertBack's boxed double is truncated toward zero when cast to int.
            noScaleFactor = true;
            Scale = (int)(double)valueConverter.ConvertBack((double)scale / 100.0, typeof(double), null, System.Globalization.CultureInfo.CurrentCulture);
            noScaleFactor = false;
        }

        #endregion
        #region EventHandler
        /// <summary>
        /// Routed-command entry point for zooming in; it ignores the command parameter and uses the
        /// same stepping as IncreaseScaleCommand.
        /// </summary>
        private void IncreaseZoom_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            IncreaseScale(null);
        }

        /// <summary>
        /// Routed-command entry point for zooming out, with the same stepping and lower limit as
        /// DecreaseScaleCommand.
        /// </summary>
        private void DecreaseZoom_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            DecreaseScale(null);
        }

        #endregion

        #region INotifyPropertyChanged 멤버
        /// <summary>
        /// 속성변경 핸들러
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #endregion
    }
}
