/*
 * A command bound in the window that hands its parameter, cast to T, to an action. It can always
 * run; the view model gates its own work (EnabledSync).
 */
using System;
using System.Windows.Input;

namespace SolraDex.EasyCRM.EasyLink.WPF.UiFwk
{
    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> _execute;

        public RelayCommand(Action<T> execute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute((T)parameter);
    }
}
