/*
 * ICommand implementations that run a given action, with an optional guard that defaults to always
 * true. The generic form casts the command parameter to T.
 */
using System;
using System.Windows.Input;

namespace NewsApp
{
	public class DelegateCommand : ICommand
	{
		readonly Action _execute;
		readonly Func<bool> _canExecute;

		/// <summary>
		/// Starts with a no-op handler so RaiseCanExecuteChanged works without subscribers. Callers
		/// must raise it themselves when the guard's answer changes.
		/// </summary>
		public event EventHandler CanExecuteChanged = (s, e) => { };

		public DelegateCommand(Action execute, Func<bool> canExecute = null)
		{
			if (execute == null)
				throw new ArgumentNullException("execute");

			if (canExecute == null)
				canExecute = () => true;

			_execute = execute;
			_canExecute = canExecute;
		}

		public bool CanExecute(object parameter)
		{
			return _canExecute();
		}

		public void Execute(object parameter)
		{
			_execute();
		}

		public void RaiseCanExecuteChanged()
		{
			CanExecuteChanged(this, EventArgs.Empty);
		}
	}

	public class DelegateCommand<T> : ICommand
	{
		readonly Action<T> _execute;
		readonly Func<T, bool> _canExecute;

		public event EventHandler CanExecuteChanged = (s, e) => { };

		public DelegateCommand(Action<T> execute, Func<T, bool> canExecute = null)
		{
			if (execute == null)
				throw new ArgumentNullException("execute");

			if (canExecute == null)
				canExecute = o => true;

			_execute = execute;
			_canExecute = canExecute;
		}

		public bool CanExecute(object parameter)
		{
			// The parameter is cast to T, so a value of another type throws InvalidCastException,
			// and null fails when T is a value type.
			return _canExecute((T)parameter);
		}

		public void Execute(object parameter)
		{
			_execute((T)parameter);
		}

		public void RaiseCanExecuteChanged()
		{
			CanExecuteChanged(this, EventArgs.Empty);
		}
	}
}
