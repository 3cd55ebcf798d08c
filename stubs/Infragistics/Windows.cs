// Compile-only stand-in for Infragistics WPF (Infragistics.Windows, .Controls, .Resources and the
// namespaces 005/006 import): only the types and members the JALDETRO UI parts use. WPF does not
// run here; the members do the least work that keeps their callers meaningful.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://infragistics.com/Editors", "Infragistics.Windows.Editors")]
[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows
{
    public static class Utilities
    {
        public static DependencyObject GetAncestorFromType(DependencyObject descendant, Type type, bool allowSubclassOfType)
        {
            for (DependencyObject d = Parent(descendant); d != null; d = Parent(d))
            {
                if (Matches(d, type, allowSubclassOfType))
                    return d;
            }
            return null;
        }

        public static DependencyObject GetDescendantFromType(DependencyObject parent, Type type, bool allowSubclassOfType)
        {
            if (!(parent is Visual))
                return null;
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (Matches(child, type, allowSubclassOfType))
                    return child;
                DependencyObject found = GetDescendantFromType(child, type, allowSubclassOfType);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static bool Matches(DependencyObject d, Type type, bool allowSubclassOfType)
        {
            return allowSubclassOfType ? type.IsInstanceOfType(d) : d.GetType() == type;
        }

        private static DependencyObject Parent(DependencyObject d)
        {
            if (d is Visual)
                return VisualTreeHelper.GetParent(d) ?? LogicalTreeHelper.GetParent(d);
            return LogicalTreeHelper.GetParent(d);
        }
    }
}

namespace Infragistics.Windows.Resources
{
    public static class Customizer
    {
        internal static readonly Dictionary<string, string> Strings = new Dictionary<string, string>();

        public static void SetCustomizedString(string name, string customizedValue)
        {
            Strings[name] = customizedValue;
        }
    }
}

namespace Infragistics.Windows.Controls
{
    public enum SelectionType { Default, None, Single, Extended, ExtendedAutoDrag, SingleAutoDrag }

    public static class TabItemExCommands
    {
        public static readonly RoutedCommand Close = new RoutedCommand("Close", typeof(TabItemExCommands));
    }

    public class XamTabControl : TabControl
    {
    }

    public class TabItemEx : TabItem
    {
        public static readonly DependencyProperty AllowClosingProperty = DependencyProperty.Register("AllowClosing", typeof(bool?), typeof(TabItemEx));
        public static readonly RoutedEvent ClosedEvent = EventManager.RegisterRoutedEvent("Closed", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TabItemEx));

        public TabItemEx()
        {
            CommandBindings.Add(new CommandBinding(TabItemExCommands.Close, (s, e) => Close(), (s, e) => e.CanExecute = AllowClosing != false));
        }

        public bool? AllowClosing
        {
            get { return (bool?)GetValue(AllowClosingProperty); }
            set { SetValue(AllowClosingProperty, value); }
        }

        public event RoutedEventHandler Closed
        {
            add { AddHandler(ClosedEvent, value); }
            remove { RemoveHandler(ClosedEvent, value); }
        }

        public bool ExecuteCommand(RoutedCommand command)
        {
            if (!command.CanExecute(null, this))
                return false;
            command.Execute(null, this);
            return true;
        }

        public bool Close()
        {
            RaiseEvent(new RoutedEventArgs(ClosedEvent, this));
            return true;
        }
    }
}

// Namespaces the UI parts import without naming a member of them.
namespace Infragistics.Windows.Themes
{
    public static class ThemeManager
    {
    }
}

namespace Infragistics.Windows.DockManager
{
    public class XamDockManager : ContentControl
    {
    }
}

namespace Infragistics.Windows.Ribbon
{
    public class XamRibbon : Control
    {
    }
}

namespace Infragistics.Windows.Ribbon.Events
{
    public class RibbonTabItemSelectedEventArgs : RoutedEventArgs
    {
    }
}
