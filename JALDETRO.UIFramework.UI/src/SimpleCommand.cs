namespace JALDETRO.UIFramework.UI
{
    using System;
    using System.Windows.Input;

    /// <summary>
    /// A simple <see cref="ICommand"/> that can relay its Execute and
    /// CanExecuted events to delegate functions.
    /// </summary>
    public class SimpleCommand : ICommand
    {
        /// <summary>
        /// Gets or sets the delegate to be called when the CanExecute method is called.
        /// </summary>
        /// <value>
        /// The delegate that will be called when the CanExecute method is called 
        /// on this instance.
        /// </value>
        public Predicate<object> CanExecuteDelegate { get; set; }

        /// <summary>
        /// Gets or sets the delegate to be called when the Execute is invoked.
        /// </summary>
        /// <value>
        /// The delegate that will be called when the Execute method is called on 
        /// this instance.
        /// </value>
        public Action<object> ExecuteDelegate { get; set; }

        /// <summary>
        /// Determines whether the command can execute.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>True if the command can execute; false otherwise.</returns>
        public bool CanExecute(object parameter)
        {
            // Without a predicate the command is always executable.
            if (this.CanExecuteDelegate != null)
                return this.CanExecuteDelegate(parameter);

            return true;
        }

        /// <summary>
        /// Occurs when can execute has changed.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            // Subscribers go to CommandManager.RequerySuggested, so WPF re-queries CanExecute on
            // its own triggers, such as focus or input changes. This instance cannot raise the
            // event by itself.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void Execute(object parameter)
        {
            // With no delegate set, Execute does nothing, even if CanExecute returned true.
            if (this.ExecuteDelegate != null)
                this.ExecuteDelegate(parameter);
        }
    }
}
