namespace Lorsanix.Bootstrapper.UI.Common
{
	using System;
	using System.Diagnostics;
	using System.Windows.Input;

	/// <summary>
	/// A relay command, with a generic parameter.
	/// </summary>
	/// <typeparam name="TParam">The command parameter type.</typeparam>
	public class RelayCommand<TParam> : ICommand
    {
        private readonly Action<TParam> _execute;
        private readonly Predicate<TParam>? _canExecute;

        /// <summary>
        /// Creates a new command that can always execute.
        /// </summary>
        /// <param name="execute">The execution logic.</param>
        public RelayCommand(Action<TParam> execute)
            : this(execute, null! as Predicate<TParam>)
        {
        }

        /// <summary>
        /// Creates a new command.
        /// </summary>
        /// <param name="execute">The execution logic.</param>
        /// <param name="canExecute">The execution status logic.</param>
        public RelayCommand(Action<TParam> execute, Predicate<TParam>? canExecute)
        {
            // A null action is rejected here, so Execute never needs to check.
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        /// <summary>
        /// The parameter is cast to TParam: a wrong type throws InvalidCastException, and null with
        /// a value-type TParam throws NullReferenceException.
        /// </summary>
        [DebuggerStepThrough]
        public bool CanExecute(object? parameter) =>
            _canExecute == null || _canExecute((TParam)parameter!);

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        /// <summary>
        /// Uses the same cast as CanExecute, with the same exceptions.
        /// </summary>
        public void Execute(object? parameter) => _execute((TParam)parameter!);
    }
}
