using System;
using Microsoft.Practices.Composite.Presentation.Events;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Published by ViewManager after it has opened a view.
    /// </summary>
    public class ViewLoadCompletedEvent : CompositePresentationEvent<EventArgs>
    {
    }
}
