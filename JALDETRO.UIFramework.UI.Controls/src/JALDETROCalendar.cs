/*
 * XamMonthCalendar subtype that adds no members of its own.
 */
namespace JALDETRO.UIFramework.UI.Controls
{
    using System.Windows;

    public class JALDETROCalendar : Infragistics.Windows.Editors.XamMonthCalendar
    {
    }
}
