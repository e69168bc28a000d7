// Stand-in for the host's shared WPF window library: Autodesk.UI.Windows.WindowsUtils, visual-tree helpers.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Autodesk.UI.Windows
{
	public static class WindowsUtils
	{
		/// <summary>All descendants of the given element in the visual tree that are of type T, depth first.</summary>
		public static IEnumerable<T> FindVisualChildren<T>(DependencyObject root) where T : DependencyObject
		{
			if (root == null)
				yield break;
			int count = VisualTreeHelper.GetChildrenCount(root);
			for (int i = 0; i < count; i++)
			{
				DependencyObject child = VisualTreeHelper.GetChild(root, i);
				if (child is T match)
					yield return match;
				foreach (T descendant in FindVisualChildren<T>(child))
					yield return descendant;
			}
		}
	}
}
