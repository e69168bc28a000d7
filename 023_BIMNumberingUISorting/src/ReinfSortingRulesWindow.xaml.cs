using Autodesk.Revit.WPFFramework;
using System.Windows;
using System.Windows.Controls;

namespace BIM.Numbering.UI.Sorting
{
  /// <summary>
  /// Interaction logic for ReinfSortingRulesWindow.xaml
  /// </summary>
  public partial class ReinfSortingRulesWindow : ChildWindow
  {
    /// <summary>
    /// DataContext is set before InitializeComponent so that bindings see the view model on their
    /// first evaluation.
    /// </summary>
    public ReinfSortingRulesWindow(IReinfSortingRulesViewModel viewModel)
      : base()
    {
      this.DataContext = viewModel;
      InitializeComponent();
    }

    private void OnOKButtonClick(object sender, RoutedEventArgs e)
    {
      // Saving runs before DialogResult is set, so the model is already updated when the caller
      // sees true. Cancel closes the window without saving.
      IReinfSortingRulesViewModel viewModel = this.DataContext as IReinfSortingRulesViewModel;
      if (viewModel != null)
      {
        try
        {
          viewModel.SaveDataCommand.Execute(null);
        }
        catch
        {
          // Nothing was saved, so the window stays open instead of reporting success.
          return;
        }
      }
      DialogResult = true;
      Close();
    }
  }
}
