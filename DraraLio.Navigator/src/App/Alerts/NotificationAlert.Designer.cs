using System.Media;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace App.Alerts
{
    partial class NotificationAlert
    {
        /// <summary>
        /// Four lines under the caption: header, title, message and footer (an empty line is not
        /// shown).
        /// </summary>
        private void InitializeComponent()
        {
            this.soundPlayer = new SoundPlayer();
            this.headerLabel = new RadLabelElement();
            this.titleLabel = new RadLabelElement();
            this.messageLabel = new RadLabelElement();
            this.footerLabel = new RadLabelElement();
            this.Popup.ContentElement.Children.Add(this.headerLabel);
            this.Popup.ContentElement.Children.Add(this.titleLabel);
            this.Popup.ContentElement.Children.Add(this.messageLabel);
            this.Popup.ContentElement.Children.Add(this.footerLabel);
            this.AutoCloseDelay = 5;
        }
    }
}
