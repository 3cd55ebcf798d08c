/*
 * Prism composite presentation event whose payload type is plain object.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace JALDETRO.UIFramework
{
    public class FocusSearchTextBoxEvent : CompositePresentationEvent<object> { }
}
