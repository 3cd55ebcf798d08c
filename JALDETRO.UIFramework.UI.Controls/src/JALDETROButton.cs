using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 버튼BASE class 작성일 : 2012-07-09 Desc.    : 공통버튼에 화면번호, 버튼명등의 값을
    /// 회신하기 위한 class 입니다.
    /// 아래의 값들은 화면이 생성된 후(초기실행시 공통클래스에서 셋팅됨) click event가 발생할 시점에 셋팅됩니다.
    /// </summary> <value> 2012-07-09 </value>
    public class JALDETROButtonBase : Button
    {
        /// <summary>
        /// Every button derived from this base logs its clicks while the application runs under
        /// switched authority. The handler is attached in the constructor, so subclasses get it
        /// without doing anything.
        /// </summary>
        public JALDETROButtonBase()
            : base()
        {
            try
            {
                this.Click += (sender, e) =>
                {
                    // The handler assumes the running Application implements IApplication and that
                    // its Tag is an IViewHost. The surrounding try covers only the subscription,
                    // not the clicks that come later.
                    IApplication app = Application.Current as IApplication;
                    Multiprocess.IViewHost viewHost = app.Tag as Multiprocess.IViewHost;

                    // 권한 전환 사용자의 활동 이력 저장
                    ChangeAuthorityDiv div = app.SwitchUserAccs;
                    // Clicks are logged only in the Split and All authority modes. In every other
                    // mode the click passes through without a service call.
                    if (div == ChangeAuthorityDiv.Split || div == ChangeAuthorityDiv.All)
                    {
                        // A null Content is logged as an empty string, so the request never
                        // carries a null btnContent.
                        string btnContent = this.Content == null?"":this.Content.ToString();
                        JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthAccessLogReqVO reqVO = new JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthAccessLogReqVO();
                        reqVO.prgmId = viewHost.ViewContext.ViewKey;
                        reqVO.btnNm = this.Name;
                        // The full runtime type name is recorded, so the log tells apart
                        // subclasses that share the same Name.
                        reqVO.btnTypeCd = this.GetType().ToString();
                        reqVO.btnContent = btnContent;
                        SwitchUserLog.Save(reqVO);                        
                    }                  
                };
            }
            catch (Exception)
            {
            }
        }

        #region Properties
        /// <summary>
        /// UsingIndicator: Indicator를 사용할수 있는 기능에 대해 Indicator를 사용하기 위해서 속성
        ///                model로 부터 받은 model code
        /// </summary>
        /// <value> 2012-07-09 </value>
        public static readonly DependencyProperty UsingIndicatorProperty =
            DependencyProperty.Register("UsingIndicator", typeof(bool), typeof(JALDETROButtonBase), new UIPropertyMetadata(true));
        /// <summary>
        /// This defaults to true. It is only a CLR wrapper over the dependency property, so
        /// bindings and styles bypass these accessors.
        /// </summary>
        public bool UsingIndicator
        {
            get { return (bool)GetValue(UsingIndicatorProperty); }
            set { SetValue(UsingIndicatorProperty, value); }
        }

        #endregion
    }
}
