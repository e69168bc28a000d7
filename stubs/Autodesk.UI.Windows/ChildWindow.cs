// Stand-in for the host's shared WPF window library: Autodesk.UI.Windows.ChildWindow, a dialog
// owned by the host's main window that routes F1 (context help) to OnContextHelp.
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;

namespace Autodesk.UI.Windows
{
	public class ChildWindow : Window
	{
		public ChildWindow()
		{
			CommandBindings.Add(new CommandBinding(ApplicationCommands.Help, (s, e) => e.Handled = OnContextHelp()));
		}

		/// <summary>Makes the window a child of the given native window (the host's main window).</summary>
		public void SetParent(IntPtr parentHandle)
		{
			new WindowInteropHelper(this).Owner = parentHandle;
		}

		/// <summary>Called when the user asks for help (F1); returns true when handled.</summary>
		protected virtual bool OnContextHelp()
		{
			return false;
		}
	}
}
