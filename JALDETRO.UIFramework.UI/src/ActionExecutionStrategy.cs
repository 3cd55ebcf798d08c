namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Implements the execution of a lambda behavior.  Used when the behavior is
    /// based on an lambda function.
    /// </summary>
    public class ActionExecutionStrategy : IExecutionStrategy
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
            // Behavior and its Action must be set first. Unlike the command strategy, the caller's
            // parameter is passed straight through.
            this.Behavior.Action(parameter);
        }
    }
}
