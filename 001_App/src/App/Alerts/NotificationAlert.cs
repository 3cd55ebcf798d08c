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

    /// <summary>
    /// Set the location of the alert sound file
    /// </summary>
    /// <param name="soundLocation"></param>
    public void PlaySound(string soundLocation)
    {
      // Only the location is stored here; the sound is neither loaded nor played by this method.
      this.soundPlayer.SoundLocation = soundLocation;
    }
    public void ShowAlert(string caption, string title, string message)
    {
      this.b();
      this.CaptionText = caption;
      this.titleLabel.Text = title;
      this.messageLabel.Text = message;
      // Caption, title and message are all set before Show so the alert appears with its final
      // text.
      this.Show();
    }
  }
}
