/*
 * Builds one schema sorting view model for each numbering schema found in the Revit document, and
 * saves them all together. SaveData runs every schema's save command inside a single transaction,
 * so the edits of all schemas are committed or rolled back as one.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.WPFFramework;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace BIM.Numbering.UI.Sorting
{
  public class ReinfSortingRulesViewModel : DependencyObject, IReinfSortingRulesViewModel
  {
    public static readonly DependencyProperty SchemaRulesListProperty
      = DependencyProperty.Register("SchemaRulesList", typeof(ObservableCollection<SchemaSortingRulesViewModel>), typeof(ReinfSortingRulesViewModel));

    Document m_revitDocument;

    public ReinfSortingRulesViewModel(Document revitDocument)
    {
      m_revitDocument = revitDocument;

      SchemaRulesList = new ObservableCollection<SchemaSortingRulesViewModel>();
      // A null document leaves the list empty.
      if (m_revitDocument != null)
      {
        ICollection<ElementId> schemaIds = NumberingSchema.GetSchemasInDocument(m_revitDocument);
        foreach (ElementId schemaId in schemaIds)
        {
          // The as cast yields null for an element that is not a NumberingSchema; the child view
          // model accepts null, then shows empty lists and saves nothing.
          NumberingSchema schema = revitDocument.GetElement(schemaId) as NumberingSchema;

          SchemaSortingRulesViewModel ssViewModel = new SchemaSortingRulesViewModel(schema);
          SchemaRulesList.Add(ssViewModel);
        }
      }

      SaveDataCommand = new DelegateCommand((param) => SaveData());
    }

    public ObservableCollection<SchemaSortingRulesViewModel> SchemaRulesList
    {
      get { return (ObservableCollection<SchemaSortingRulesViewModel>)GetValue(SchemaRulesListProperty); }
      set { SetValue(SchemaRulesListProperty, value); }
    }

    public ICommand SaveDataCommand { get; private set; }
    
    private void SaveData()
    {
      // The transaction must be open before the children save, because their SetEntity calls
      // modify the document.
      using (Transaction t = new Transaction(m_revitDocument, Properties.Resources.String_EditSortingRules))
      {
        t.Start();
        try
        {
          foreach (SchemaSortingRulesViewModel ssViewModel in SchemaRulesList)
          {
            ssViewModel.SaveDataCommand.Execute(null);
          }
          // If any schema throws, Commit is skipped, every change made so far is rolled back, and
          // the error goes on to the caller.
          t.Commit();
        }
        catch
        {
          t.RollBack();
          throw;
        }
      }
    }
  }
}
