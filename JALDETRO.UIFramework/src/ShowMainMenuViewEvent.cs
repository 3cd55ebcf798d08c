/*
 * Composite Presentation event whose subscribers receive a MainMenuViewKindT payload.
 */
using JALDETRO.UIFramework.FxExtension;
using Microsoft.Practices.Composite.Presentation.Events;

using System.Windows;


namespace JALDETRO.UIFramework
{
    public class ShowMainMenuViewEvent : CompositePresentationEvent<MainMenuViewKindT>
    {
    }
}
