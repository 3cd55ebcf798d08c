/*
 * Event type for the event aggregator, carrying a MenuTCollection as payload.
 */
using JALDETRO.UIFramework;

using Microsoft.Practices.Composite.Presentation.Events;

namespace JALDETRO.UIFramework
{
    public class FavoritesChangedEvent : CompositePresentationEvent<MenuTCollection>
    {
    }
}
