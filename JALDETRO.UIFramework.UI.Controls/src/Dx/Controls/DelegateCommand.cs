using System;
using System.Windows.Input;

namespace Dx.Controls
{
    /// <summary>
    /// A command whose CanExecute and Execute are the handlers added to CanExecuteTargets and
    /// ExecuteTargets. It can execute when every CanExecuteTargets handler returns true.
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        public event Func<bool> CanExecuteTargets;

        public event Action<T> ExecuteTargets;

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(T parameter)
        {
            Func<bool> targets = CanExecuteTargets;
            if (targets == null)
                return true;
            foreach (Func<bool> target in targets.GetInvocationList())
            {
                if (!target())
                    return false;
            }
            return true;
        }

        public void Execute(T parameter)
        {
            Action<T> targets = ExecuteTargets;
            if (targets != null)
                targets(parameter);
        }

        bool ICommand.CanExecute(object parameter)
        {
            return CanExecute((T)parameter);
        }

        void ICommand.Execute(object parameter)
        {
            Execute((T)parameter);
        }
    }
}
