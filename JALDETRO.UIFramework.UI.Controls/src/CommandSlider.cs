using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// A Slider that runs Command on every Value change, so a drag runs it once for each
    /// intermediate value.
    /// </summary>
    public class CommandSlider : Slider, ICommandSource
    {
        // fields
        // the command to execute when the value changes
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand),
            typeof(CommandSlider), new PropertyMetadata(null, CommandChanged));

        // the UI object that is the target of the command
        public static readonly DependencyProperty CommandTargetProperty =
            DependencyProperty.Register("CommandTarget", typeof(IInputElement),
            typeof(CommandSlider), new PropertyMetadata(null));
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object),
            typeof(CommandSlider), new PropertyMetadata(null));
        private EventHandler canExecuteChangedHandler;

        public CommandSlider()
            : base()
        {
        }

        // the command that the control wraps
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { this.SetValue(CommandProperty, value); }
        }

        // the command target object
        public IInputElement CommandTarget
        {
            get { return (IInputElement)GetValue(CommandTargetProperty); }
            set { this.SetValue(CommandTargetProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        // the command changed event handler
        private static void CommandChanged(DependencyObject d,
           DependencyPropertyChangedEventArgs e)
        {
            // hookup/unhook the command events and handlers
            (d as CommandSlider).HookUpCommand
                ((ICommand)e.OldValue, (ICommand)e.NewValue);
        }

        // hook up the command events and set the core event handler;
        // remove the events and hander when the command is no longer needed
        private void HookUpCommand(ICommand oldCommand, ICommand newCommand)
        {

            // if the old command is not there, then bypass this
            if (oldCommand != null)
            {
                // A new delegate removes the earlier one because delegates compare equal by target
                // and method.
                EventHandler oldCanExecute =
                    new EventHandler(CanExecuteChanged);

                // unhook the event for old command
                oldCommand.CanExecuteChanged -= oldCanExecute;
            }

            // create an event handler
            canExecuteChangedHandler =
                new EventHandler(CanExecuteChanged);

            if (newCommand != null)
            {
                // hook the event for new command
                newCommand.CanExecuteChanged +=
                    canExecuteChangedHandler;
            }
        }

        // update the enabled state when the command's CanExecute changes
        private void CanExecuteChanged(object sender, EventArgs e)
        {
            if (Command != null)
            {
                RoutedCommand cmd = Command as RoutedCommand;
                if (cmd != null)
                {
                    // The enabled state is checked with CommandParameter, not with the current
                    // Value.
                    IsEnabled = cmd.CanExecute(CommandParameter, CommandTarget) ? true : false;
                }
                else
                {
                    IsEnabled = Command.CanExecute(CommandParameter) ? true : false;
                }

            }
        }

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            base.OnValueChanged(oldValue, newValue);
            if (Command != null)
            {
                RoutedCommand cmd = Command as RoutedCommand;
                if (cmd != null)
                {
                    // A RoutedCommand receives the new Value as its parameter. Any other ICommand
                    // receives CommandParameter, which this class never updates from Value.
                    cmd.Execute(newValue, CommandTarget);
                }
                else
                {
                    Command.Execute(CommandParameter);
                }
            }
        }
    }
}
