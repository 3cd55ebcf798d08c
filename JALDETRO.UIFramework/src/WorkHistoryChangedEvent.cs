/*
 * Composite Presentation event carrying a MenuEventParameterT payload to subscribers.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace JALDETRO.UIFramework
{
    public class WorkHistoryChangedEvent : CompositePresentationEvent<MenuEventParameterT>
    {
    }
}
