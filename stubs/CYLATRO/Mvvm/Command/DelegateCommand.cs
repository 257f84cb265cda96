// Stand-in for the CYLATRO shared library, which no registry serves: only the members eldaRel calls.
using System;
using System.Windows.Input;

namespace CYLATRO.Mvvm.Command
{
	/// <summary>
	/// A command that hands its parameter, as T, to an action; it can always execute.
	/// </summary>
	public class DelegateCommand<T> : ICommand
	{
		private readonly Action<T> _execute;

		public DelegateCommand(Action<T> execute)
		{
			_execute = execute;
		}

		public event EventHandler CanExecuteChanged
		{
			add { }
			remove { }
		}

		public bool CanExecute(object parameter)
		{
			return true;
		}

		public void Execute(object parameter)
		{
			_execute((T)parameter);
		}
	}
}
