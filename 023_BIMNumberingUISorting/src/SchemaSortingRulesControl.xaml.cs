/*
 * Copies the two list boxes' selections into the view model's selected-field collections, which
 * the view model watches to refresh whether its commands can run. A double-click on a label runs
 * the first enabled button inside it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BIM.Numbering.UI.Sorting
{
  /// <summary>
  /// Interaction logic for SchemaSortingRulesControl.xaml
  /// </summary>
  public partial class SchemaSortingRulesControl : UserControl
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public SchemaSortingRulesControl()
    {
      InitializeComponent();
    }

    private void OnSortingRulesListSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      ISchemaSortingRulesViewModel viewModel = this.DataContext as ISchemaSortingRulesViewModel;
      if (viewModel != null)
      {
        // Clearing and refilling keeps the collection an exact mirror of the list's selection;
        // each change raises CollectionChanged, so command states are refreshed.
        viewModel.SelectedSortingFields.Clear();
        foreach (var selectedItem in SortingRulesList.SelectedItems)
        {
          viewModel.SelectedSortingFields.Add((ParameterSortingField)selectedItem);
        }
      }
    }

    private void OnAvailableFieldsListSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      ISchemaSortingRulesViewModel viewModel = this.DataContext as ISchemaSortingRulesViewModel;
      if (viewModel != null)
      {
        viewModel.SelectedAvailableFields.Clear();
        foreach (var selectedItem in AvailableFieldsList.SelectedItems)
        {
          viewModel.SelectedAvailableFields.Add((ParameterSortingField)selectedItem);
        }
      }
    }

    /// <summary>
    /// Only the first enabled button in the label's DockPanel runs, so a double-click acts like
    /// clicking that button; a label with other content does nothing.
    /// </summary>
    private void OnLabelMouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      Label lb = sender as Label;
      if (lb != null)
      {
        DockPanel p = lb.Content as DockPanel;
        if (p != null)
        {
          foreach (UIElement child in p.Children)
          {
            Button buttonChild = child as Button;
            if ((buttonChild != null) && (buttonChild.IsEnabled))
            {
              buttonChild.Command.Execute(buttonChild.CommandParameter);
              break;
            }
          }
        }
      }
    }
  }
}
