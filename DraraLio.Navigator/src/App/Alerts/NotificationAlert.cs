using System;
using System.IO;
using System.Media;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace App.Alerts
{
  public partial class NotificationAlert : RadDesktopAlert
  {
    private SoundPlayer soundPlayer;
    private RadLabelElement headerLabel;
    private RadLabelElement titleLabel;
    private RadLabelElement messageLabel;
    private RadLabelElement footerLabel;

    public NotificationAlert()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Set the location of the alert sound file
    /// </summary>
    /// <param name="soundLocation"></param>
    public void SetSoundLocation(string soundLocation)
    {
      // Only the location is stored here; the sound is neither loaded nor played by this method.
      this.soundPlayer.SoundLocation = soundLocation;
    }
    public void ShowAlert(string caption, string title, string message)
    {
      this.PlayAlertSound();
      this.CaptionText = caption;
      this.titleLabel.Text = title;
      this.messageLabel.Text = message;
      // Caption, title and message are all set before Show so the alert appears with its final
      // text.
      this.Show();
    }

    /// <summary>
    /// Plays the sound set by SetSoundLocation, if any, without waiting for it to end. A missing or
    /// unplayable file, or a machine without a sound device, leaves the alert silent.
    /// </summary>
    private void PlayAlertSound()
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
