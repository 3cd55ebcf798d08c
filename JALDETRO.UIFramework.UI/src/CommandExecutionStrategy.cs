namespace JALDETRO.UIFramework.UI
{
    using System;
    using System.Windows;

    /// <summary>
    /// Implements the execution of a command behavior.  Used when the behavior is a
    /// command.
    /// </summary>
    public class CommandExecutionStrategy : IExecutionStrategy
    {
        /// <summary>
        /// Gets or sets the command behavior to execute.
        /// </summary>
        /// <value>
        /// The command behavior to execute.
        /// </value>
        public CommandBehaviorBinding Behavior { get; set; }

        /// <summary>
        /// Executes the command behavior.
        /// </summary>
        /// <param name="parameter">The parameter used for the execution.</param>
        public void Execute(object parameter)
        {
            // Behavior must be assigned before Execute is called.
            if (this.Behavior == null)
                throw new InvalidOperationException("Behavior property cannot be null when executing a strategy");

            // The parameter argument is ignored. The bound CommandParameter is used for both the
            // check and the call, and a command that cannot execute is skipped without error.
            if (this.Behavior.Command.CanExecute(this.Behavior.CommandParameter))
                this.Behavior.Command.Execute(this.Behavior.CommandParameter);
        }
    }
}
