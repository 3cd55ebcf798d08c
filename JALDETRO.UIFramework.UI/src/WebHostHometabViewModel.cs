using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.Multilingual.Properties;
using Infragistics.Windows.Controls;
using System.Windows;
using System.Windows.Threading;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// 태스크뷰에 Add 할 EmbeddableUserControl 생성자 뷰입니다.
    /// <remarks>
    /// ServiceLocation으로 Bootsrapper에서 RegisterTypefor 후 사용합니다.
    /// 
    /// 뷰에서 데이터 바인딩 프로퍼티 및 커맨드 바인딩을 담당하여 뷰의 인스턴스와 분리
    /// 같은 뷰에 여러개의 뷰모델을 선언해 매시업 기능등으로 확장 될 수 있습니다. 
    /// </remarks>
    /// </summary>
    public class WebHostHometabViewModel : ViewModelBase
    {
        private Controls.WebBrowserOverlay wbo;

        #region Property(ies)
        private string webAddress = null;
        public string WebAddress
        {
            get { return webAddress; }
            set
            {
                webAddress = value;
                OnPropertyChanged(this.GetPropertyName(o => o.WebAddress));
            }
        }
        private string defaultWebAddress = "http://www.homepage.example/main.home";
      #endregion

      #region Constructor(s)
      /// <summary>
      /// constructor
      /// </summary>
      public WebHostHometabViewModel()
      {
          Header = Resources.UI_UIModule_Home;
          // Uses the home address from user settings, or the default when that address is null or
          // empty.
          WebAddress = (!string.IsNullOrEmpty(UserSettings.HomeAddress)) ? UserSettings.HomeAddress: defaultWebAddress;

        
      }
      #endregion

      #region Loaded

      protected override void OnLoaded()
      {
          base.OnLoaded();

          // Queued on the view's dispatcher instead of running inline. Dispatcher is null without
          // a view, so ViewRef must be set first.
          Dispatcher.BeginInvoke(new System.Threading.ThreadStart(()=>{
              ViewBaseInner viewBase = ViewRef as ViewBaseInner;
              // The overlay needs OffsetLocation from a ViewBaseInner, so other views get no
              // browser.
              if (viewBase == null)
                  return;

              this.wbo = new Controls.WebBrowserOverlay(ViewRef as FrameworkElement, viewBase.OffsetLocation);
              //상용웹브라우저 상속
              var browser = this.wbo.WebBrowser;





              // webAddress must be an absolute URI or new Uri throws.
              browser.Navigate(new System.Uri(webAddress));
              //브라우져 현재 위치 조정
              this.wbo.Refresh(false);


          }));

      }
      #endregion


      #region Dispose

      protected override void OnDispose(bool calledByGC)
      {
          base.OnDispose(calledByGC);

          if (this.wbo == null)
              return;

          // Only an explicit Dispose closes the overlay. During finalization it is left alone,
          // since other managed objects may already be finalized.
          if (calledByGC == false)
          {
              this.wbo.Close();
              this.wbo = null;
          }
      }


    #endregion

     }
}
