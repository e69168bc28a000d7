/*
 * Contract for one schema's sorting editor: two field lists, each paired with a collection of its
 * currently selected items, and commands that move fields between the lists, reorder them and save
 * them.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace BIM.Numbering.UI.Sorting
{
  public interface ISchemaSortingRulesViewModel
  {
    string SchemaName { get; }
    ObservableCollection<ParameterSortingField> AvailableFields { get; }
    ObservableCollection<ParameterSortingField> SelectedAvailableFields { get; }
    ObservableCollection<ParameterSortingField> SortingFields { get; }
    ObservableCollection<ParameterSortingField> SelectedSortingFields { get; }

    ICommand SaveDataCommand { get; }
    ICommand MoveSortingFieldsUpCommand { get; }
    ICommand MoveSortingFieldsDownCommand { get; }
    ICommand AddSortingFieldsCommand { get; }
    ICommand RemoveSortingFieldsCommand { get; }
  }
}
