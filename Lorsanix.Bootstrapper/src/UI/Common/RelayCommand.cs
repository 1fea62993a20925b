namespace Lorsanix.Bootstrapper.UI.Common
{
	using System;
	using System.Diagnostics;
	using System.Windows.Input;

	/// <summary>
	/// A command whose sole purpose is to 
	/// relay its functionality to other
	/// objects by invoking delegates. The
	/// default return value for the CanExecute
	/// method is 'true'.
	/// </summary>
	public class RelayCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool>? _canExecute;
        

        /// <summary>
        /// Creates a new command that can always execute.
        /// </summary>
        /// <param name="execute">The execution logic.</param>
        public RelayCommand(Action execute) : this(execute, null! as Func<bool>)
        {
        }

        /// <summary>
        /// Creates a new command.
        /// </summary>
        /// <param name="execute">The execution logic.</param>
        /// <param name="canExecute">The execution status logic.</param>
        public RelayCommand(Action execute, Func<bool>? canExecute)
        {
            // A null action is rejected here, so Execute never needs to check.
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        /// <summary>
        /// With no predicate the command is always enabled.
        /// </summary>
        [DebuggerStepThrough]
        public bool CanExecute(object? parameter) =>
            _canExecute == null || _canExecute();
        
        /// <summary>
        /// Tied to CommandManager.RequerySuggested, so WPF requeries CanExecute by itself; there is
        /// no member to raise it by hand.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        /// <summary>
        /// The parameter is ignored.
        /// </summary>
        public void Execute(object? parameter) => _execute();
    }
}
