using System;
using System.IO;
using System.Media;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace App.Alerts
{
    partial class NotificationAlert
    {
        public NotificationAlert()
        {
            this.InitializeComponent();
        }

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

        /// <summary>
        /// Plays the sound set by PlaySound, if any, without waiting for it to end. A missing or
        /// unplayable file, or a machine without a sound device, leaves the alert silent.
        /// </summary>
        private void b()
        {
            if (string.IsNullOrEmpty(this.soundPlayer.SoundLocation))
            {
                return;
            }
            try
            {
                this.soundPlayer.Play();
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException || ex is TimeoutException)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.soundPlayer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
