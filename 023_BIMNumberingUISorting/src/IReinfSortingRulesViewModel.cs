/*
 * Contract for the view model holding per-schema sorting rules and one command saving them all.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace BIM.Numbering.UI.Sorting
{
  public interface IReinfSortingRulesViewModel
  {
    ObservableCollection<SchemaSortingRulesViewModel> SchemaRulesList { get; }
    ICommand SaveDataCommand { get; }
  }
}
