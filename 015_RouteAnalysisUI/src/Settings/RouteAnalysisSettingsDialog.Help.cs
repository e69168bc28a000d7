using System.Windows;

namespace RouteAnalysisUI.Settings
{
	public partial class RouteAnalysisSettingsDialog
	{
		/// <summary>
		/// The Help link's Click handler: shows the same context help as F1.
		/// </summary>
		private void OnHelpClick(object sender, RoutedEventArgs e)
		{
			OnContextHelp();
		}
	}
}
