// Stand-in for Prism v2 (Microsoft.Practices.Composite.Presentation.Commands): a command that calls delegates.
// Plain C# (ICommand lives in System.dll on .NET 4.5+), no WPF.
using System;
using System.Reflection;
using System.Windows.Input;

namespace Microsoft.Practices.Composite.Presentation.Commands
{
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> executeMethod;
        private readonly Func<T, bool> canExecuteMethod;

        public DelegateCommand(Action<T> executeMethod) : this(executeMethod, null)
        {
        }

        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            if (executeMethod == null && canExecuteMethod == null)
                throw new ArgumentNullException("executeMethod");
            this.executeMethod = executeMethod;
            this.canExecuteMethod = canExecuteMethod;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(T parameter)
        {
            return canExecuteMethod == null || canExecuteMethod(parameter);
        }

        public void Execute(T parameter)
        {
            if (executeMethod != null)
                executeMethod(parameter);
        }

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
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

    /// <summary>Makes the delegate commands an object holds ask CanExecute again.</summary>
    public static class DelegateCommandManager
    {
        public static void InvalidateRequerySuggested(object owner)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(owner);
                    if (value == null || !value.GetType().IsGenericType || value.GetType().GetGenericTypeDefinition() != typeof(DelegateCommand<>))
                        continue;
                    value.GetType().GetMethod("RaiseCanExecuteChanged").Invoke(value, null);
                }
            }
        }
    }
}
