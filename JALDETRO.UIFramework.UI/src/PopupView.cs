/*
 * After the base load handling runs, a popup view is switched to software-only rendering when the
 * per-user hardware acceleration setting is off.
 */
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework.Infrastructure.Properties;
using Unity;
using System.Windows.Interop;


namespace JALDETRO.UIFramework.UI
{
    public class PopupView : ViewBaseInner
    {
        protected override void OnLoaded()
        {
            base.OnLoaded();

            // With no viewManager the setting is not applied at all.
            if (viewManager != null)
            {
                if (!PerUserSettings.Default.HWAcceleration)
                {
                    viewManager.SetWindHWAcceleration(this, RenderMode.SoftwareOnly);
                }
            }
        }
    }
}
