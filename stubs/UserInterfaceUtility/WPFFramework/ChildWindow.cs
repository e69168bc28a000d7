// Stand-in for the host's WPF helper library: Autodesk.Revit.WPFFramework.ChildWindow, the base of
// the host's modal dialogs (a plain WPF window here).
using System.Windows;

namespace Autodesk.Revit.WPFFramework
{
	public class ChildWindow : Window
	{
		public ChildWindow()
		{
			ShowInTaskbar = false;
			WindowStartupLocation = WindowStartupLocation.CenterOwner;
		}
	}
}
