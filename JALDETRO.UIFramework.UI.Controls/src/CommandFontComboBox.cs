using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows;
using DP = System.Drawing;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// A ComboBox of installed font family names that runs Command whenever the selection changes.
    /// </summary>
    public class CommandFontComboBox : ComboBox, ICommandSource
    {

        // fields
        // the command to execute when the selection changes
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand),
            typeof(CommandFontComboBox), new PropertyMetadata(null, CommandChanged));

        // the UI object that is the target of the command
        public static readonly DependencyProperty CommandTargetProperty =
            DependencyProperty.Register("CommandTarget", typeof(IInputElement),
            typeof(CommandFontComboBox), new PropertyMetadata(null));
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object),
            typeof(CommandFontComboBox), new PropertyMetadata(null));
        private EventHandler canExecuteChangedHandler;

        //註冊列表
        List<string> FontFamilyCollection = new List<string>();

        //結束

        public CommandFontComboBox()
        {
            Populate();
        }

        private void Populate()
        {

            // The names come from the System.Drawing font list. Only families with a regular style
            // are listed.
            foreach (DP.FontFamily fonts in DP.FontFamily.Families)
            {
                if (fonts.IsStyleAvailable(DP.FontStyle.Regular))
                {
                    Items.Add(fonts.Name);
                    FontFamilyCollection.Add(fonts.Name);
                }
            }

            if (Items.Count > 0)
            {
                // This selection happens in the constructor, before any Command can be set, so no
                // command runs for it.
                SelectedIndex = 0;
            }
        }

        public List<string> GetFontFamilyCollection
        {
            get { return FontFamilyCollection; }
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
            (d as CommandFontComboBox).HookUpCommand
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
                // With the default of true, any bound CommandParameter is overwritten by the
                // selection. The items are plain strings, so the parameter is the font name. Later
                // CanExecute checks also see this last value.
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
            // SelectionChanged handlers run before the command.
            base.OnSelectionChanged(e);
            // This runs on every selection change, including one that leaves nothing selected.
            OnCommandExecute();
        }

    }
}
