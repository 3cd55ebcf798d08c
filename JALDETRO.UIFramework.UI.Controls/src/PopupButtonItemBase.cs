namespace JALDETRO.UIFramework.UI.Controls
{
    using System.Windows;
    using Dx.Controls;

    // 팝업 버튼의 항목 BASE class
    public class PopupButtonItemBase : PopupButtonItem
    {
        /// <summary>
        /// This is the popup-menu counterpart of JALDETROButtonBase. Selecting an item logs it in
        /// the same way a button click is logged.
        /// </summary>
        public PopupButtonItemBase()
            : base()
        {
            try
            {
                this.Selected += (sender, e) =>
                {
                    IApplication app = Application.Current as IApplication;
                    Multiprocess.IViewHost viewHost = app.Tag as Multiprocess.IViewHost;

                    // 권한 전환 사용자의 활동 이력 저장
                    ChangeAuthorityDiv div = app.SwitchUserAccs;
                    // As with buttons, selections are logged only in the Split and All authority
                    // modes.
                    if (div == ChangeAuthorityDiv.Split || div == ChangeAuthorityDiv.All)
                    {
                        string btnContent = this.Content == null ? "" : this.Content.ToString();
                        JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthAccessLogReqVO reqVO = new JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthAccessLogReqVO();
                        reqVO.prgmId = viewHost.ViewContext.ViewKey;
                        reqVO.btnNm = this.Name;
                        reqVO.btnTypeCd = this.GetType().ToString();
                        reqVO.btnContent = btnContent;
                        SwitchUserLog.Save(reqVO);
                    }
                };
            }
            catch
            {
            }
        }
    }
}
