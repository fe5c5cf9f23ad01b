using System;
using System.Windows.Input;

namespace FenroRo.Wpf.Extensions.Base
{
    /// <summary>
    /// A command that runs an action with the command parameter; WPF asks it again when it suggests a requery (RS).
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommandWithRS(Action<object> execute)
        {
            _execute = execute;
        }

        /// <summary>
        /// Handlers go to CommandManager.RequerySuggested, which holds them only weakly.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // This always returns true, so the command is never disabled.
            return true;
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
