using System;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows;


namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// A ComboBox of fixed font sizes that runs Command whenever the selection changes.
    /// </summary>
    public class FontSizeComboBox : ComboBox, ICommandSource
    {

        // fields
        // the command to execute when the selection changes
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand),
            typeof(FontSizeComboBox), new PropertyMetadata(null, CommandChanged));

        // the UI object that is the target of the command
        public static readonly DependencyProperty CommandTargetProperty =
            DependencyProperty.Register("CommandTarget", typeof(IInputElement),
            typeof(FontSizeComboBox), new PropertyMetadata(null));
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object),
            typeof(FontSizeComboBox), new PropertyMetadata(null));
        private EventHandler canExecuteChangedHandler;

        //註冊列表
        string[] FontCollection = { "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "30", "36", "48", "72" };
        //結束

        public FontSizeComboBox()
        {
            Add();
        }

        private void Add()
        {
            // The sizes are strings, so SelectedValue and the command parameter are strings such
            // as "12". The receiver must parse them.
            foreach (string fontsize in FontCollection)
            {
                Items.Add(fontsize);
            }

            if (Items.Count > 0)
            {
                // Index 2 is "10". It is set in the constructor before any Command exists, so no
                // command runs for it.
                SelectedIndex = 2;
            }
        }

        // 新增 UseSelectedValueAsCommandParameter屬性
        private bool useSelectedValueAsCommandParameter = true;

        public bool UseSelectedValueAsCommandParameter
        {
            get { return useSelectedValueAsCommandParameter; }
            set
            {
                useSelectedValueAsCommandParameter = value;
            }
        }

        // the command that the control wraps
        public ICommand Command
        {

            get { return GetValue(CommandProperty) as ICommand; }
            set { this.SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        // the command target object
        public IInputElement CommandTarget
        {
            get { return GetValue(CommandTargetProperty) as IInputElement; }
            set { this.SetValue(CommandTargetProperty, value); }
        }

        // the command changed event handler
        private static void CommandChanged(DependencyObject d,
           DependencyPropertyChangedEventArgs e)
        {
            // hookup/unhook the command events and handlers
            (d as FontSizeComboBox).HookUpCommand
                (e.OldValue as ICommand, e.NewValue as ICommand);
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
            if (Command == null)
            {
                return;
            }

            RoutedCommand cmd = Command as RoutedCommand;
            if (cmd != null)
            {
                // A RoutedCommand checks against CommandTarget. With a null target it uses the
                // element that has keyboard focus.
                this.IsEnabled = cmd.CanExecute
                    (CommandParameter, CommandTarget);
            }
            else
            {
                this.IsEnabled = Command.CanExecute(CommandParameter);
            }
        }

        // use the command
        protected virtual void OnCommandExecute()
        {
            ICommand cmd = Command;
            if (cmd == null)
            {
                return;
            }
            if (UseSelectedValueAsCommandParameter)
            {
                // With the default of true, the selected size string replaces any bound
                // CommandParameter before the command runs.
                CommandParameter = SelectedValue;
            }
            if (cmd is RoutedCommand)
            {
                ((RoutedCommand)cmd).Execute(CommandParameter, CommandTarget);
            }
            else
            {
                cmd.Execute(CommandParameter);
            }

        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // SelectionChanged handlers run before the command. The command also runs when nothing
            // is left selected.
            base.OnSelectionChanged(e);
            OnCommandExecute();
        }

    }
}
