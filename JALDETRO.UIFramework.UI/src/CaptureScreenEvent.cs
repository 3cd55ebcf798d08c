using Microsoft.Practices.Composite.Presentation.Events;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Asks the subscribers to add screen captures to the payload's BitmapSources.
    /// </summary>
    public class CaptureScreenEvent : CompositePresentationEvent<CaptureScreenParameterT>
    {
    }
}
