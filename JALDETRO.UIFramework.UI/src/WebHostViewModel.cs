/*
 * Shows the page at WebAddress in a WebBrowserOverlay placed over the view. OnLoaded queues the
 * overlay's creation on the view's dispatcher, then navigates and positions it. An explicit
 * Dispose closes the overlay.
 */
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Composite.Regions;
using CommonServiceLocator;
using Unity;
using Infragistics.Windows.Controls;
using System.ComponentModel.Composition;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows;
using System;
using System.Windows.Threading;
using JALDETRO.UIFramework.FxExtension;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// 태스크뷰에 Add 할 EmbeddableUserControl 생성자 뷰입니다. 
    /// </summary>
    public class WebHostViewModel : ViewModelBase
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
        #endregion

        #region Loaded

        protected override void OnLoaded()
        {
            base.OnLoaded();

            // BeginInvoke runs the lambda after OnLoaded returns; a view that is not a
            // ViewBaseInner gets no browser.
            Dispatcher.BeginInvoke(new System.Threading.ThreadStart(()=>{
                ViewBaseInner viewBase = ViewRef as ViewBaseInner;
                if (viewBase == null)
                    return;

                this.wbo = new Controls.WebBrowserOverlay(ViewRef as FrameworkElement, viewBase.OffsetLocation);
                //상용웹브라우저 상속
                var browser = this.wbo.WebBrowser;





                // WebAddress must hold an absolute URI by then; null or a relative address makes
                // the Uri constructor throw.
                browser.Navigate(new System.Uri(webAddress));
                //브라우져 현재 위치 조정
                this.wbo.Refresh(false);


            }));

        }


        protected override void OnDispose(bool calledByGC)
        {
            base.OnDispose(calledByGC);

            if (this.wbo == null)
                return;

            // The finalizer path leaves the overlay alone, since other managed objects may already
            // be finalized then.
            if (calledByGC == false)
            {
                this.wbo.Close();
                this.wbo = null;
            }
        }
        #endregion
    }
}
