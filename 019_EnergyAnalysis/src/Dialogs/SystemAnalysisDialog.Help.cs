using System.Windows;

namespace EnergyAnalysis.Dialogs
{
    public partial class SystemAnalysisDialog
    {
        // Event of the help link: the same contextual help as F1
        private void OnHelpClick(object sender, RoutedEventArgs e)
        {
            OnContextHelp();
        }
    }
}
