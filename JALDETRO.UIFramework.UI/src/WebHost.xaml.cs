using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// WebHost.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WebHost : TaskView
    {
        /// <summary>
        /// Hosts a WebBrowser. After every navigation, the application's SharedCookie is written
        /// into the document title, where the page can read it.
        /// </summary>
        public WebHost()
        {
            InitializeComponent();
        }

        /// <summary>
        /// new Uri throws on a null, relative or malformed ViewContext.Url.
        /// </summary>
        protected override void OnLoaded()
        {
            //서브 URL 호출
            browserControl.Navigate(new Uri(ViewHost.ViewContext.Url));
        }
        
        /// <summary>
        /// 로딩이 완전히 다 되었을 때 호출 방법 
        /// http://msdn.microsoft.com/ko-kr/library/8eh7xa46(v=vs.100).aspx참고.
        /// 현재 Topframe, mainframe 두개 이상의 웹 컨텐츠일 경우에는 Default 웹문서(메인프레임 화면)가 다 로딩 되었을때.
        /// 정책을 변경할 수 있음. 
        /// </summary>
        private void browserControl_Navigated(object sender, NavigationEventArgs e)
        {
            //Cookie을 Web IExplorer 에 Document Title에 맞겨서 보낸 뒤 해당 Cooike를 

            ((mshtml.IHTMLDocument2)browserControl.Document).title = ((IApplication)Application.Current).SharedCookie; //Cookie 얻어오는 키 
        }
    }
}
