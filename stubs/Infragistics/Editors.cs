// Compile-only stand-in for Infragistics WPF editors (Infragistics.Windows.Editors and
// Infragistics.Controls.Editors): only the types and members the JALDETRO UI parts use.
using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Editors.Events;

namespace Infragistics.Windows.Editors
{
    public abstract class ValueEditor : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(ValueEditor),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ValueEditor)d).OnValueChanged(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty ValueTypeProperty = DependencyProperty.Register("ValueType", typeof(Type), typeof(ValueEditor), new FrameworkPropertyMetadata(typeof(string)));
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(ValueEditor),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ValueEditor)d).OnTextChanged((string)e.OldValue, (string)e.NewValue)));
        public static readonly DependencyProperty IsInEditModeProperty = DependencyProperty.Register("IsInEditMode", typeof(bool), typeof(ValueEditor));
        public static readonly RoutedEvent TextChangedEvent = EventManager.RegisterRoutedEvent("TextChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(ValueEditor));

        protected ValueEditor()
        {
        }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public Type ValueType
        {
            get { return (Type)GetValue(ValueTypeProperty); }
            set { SetValue(ValueTypeProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public bool IsInEditMode
        {
            get { return (bool)GetValue(IsInEditModeProperty); }
            set { SetValue(IsInEditModeProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<string> TextChanged
        {
            add { AddHandler(TextChangedEvent, value); }
            remove { RemoveHandler(TextChangedEvent, value); }
        }

        protected virtual void OnEditModeStarted(EditModeStartedEventArgs args)
        {
        }

        protected virtual void OnTextChanged(string previousValue, string currentValue)
        {
            RaiseEvent(new RoutedPropertyChangedEventArgs<string>(previousValue, currentValue, TextChangedEvent));
        }

        protected virtual void OnValueChanged(object previousValue, object currentValue)
        {
        }
    }

    public abstract class TextEditorBase : ValueEditor
    {
        public static readonly DependencyProperty FormatProviderProperty = DependencyProperty.Register("FormatProvider", typeof(IFormatProvider), typeof(TextEditorBase));

        public IFormatProvider FormatProvider
        {
            get { return (IFormatProvider)GetValue(FormatProviderProperty); }
            set { SetValue(FormatProviderProperty, value); }
        }

        public virtual void SelectAll()
        {
        }
    }

    public class XamMaskedEditor : TextEditorBase
    {
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(XamMaskedEditor));

        public string Mask
        {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }
    }

    public class XamDateTimeEditor : XamMaskedEditor
    {
        public XamDateTimeEditor()
        {
            ValueType = typeof(DateTime);
        }
    }

    public class XamMonthCalendar : Control
    {
    }

    public class ValuePresenter : ContentControl
    {
        public ValueEditor Editor { get; protected set; }
    }
}

namespace Infragistics.Windows.Editors.Events
{
    public class EditModeStartedEventArgs : RoutedEventArgs
    {
    }
}

namespace Infragistics.Windows.Editors.Resources
{
    public static class Customizer
    {
        public static void SetCustomizedString(string name, string customizedValue)
        {
            Infragistics.Windows.Resources.Customizer.SetCustomizedString(name, customizedValue);
        }
    }
}

namespace Infragistics.Controls.Editors
{
    public class XamComboEditor : ItemsControl
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(XamComboEditor));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }
}
