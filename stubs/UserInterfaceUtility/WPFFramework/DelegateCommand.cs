// Stand-in for the host's WPF helper library: Autodesk.Revit.WPFFramework.DelegateCommand, an ICommand
// that runs the given delegates.
using System;
using System.Windows.Input;

namespace Autodesk.Revit.WPFFramework
{
	public class DelegateCommand : ICommand
	{
		private readonly Action<object> m_execute;
		private readonly Func<object, bool> m_canExecute;

		public DelegateCommand(Action<object> execute)
			: this(execute, null)
		{
		}

		public DelegateCommand(Action<object> execute, Func<object, bool> canExecute)
		{
			m_execute = execute ?? throw new ArgumentNullException(nameof(execute));
			m_canExecute = canExecute;
		}

		public event EventHandler CanExecuteChanged;

		/// <summary>True when no predicate was given, else the predicate's answer.</summary>
		public bool CanExecute(object parameter)
		{
			return m_canExecute == null || m_canExecute(parameter);
		}

		public void Execute(object parameter)
		{
			m_execute(parameter);
		}

		/// <summary>Tells bound controls to query CanExecute again.</summary>
		public void RaiseCanExecuteChanged()
		{
			CanExecuteChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
