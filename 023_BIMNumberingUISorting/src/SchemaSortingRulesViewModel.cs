/*
 * Edits the sorting fields of one numbering schema: the chosen fields are read from and written to
 * an extensible-storage entity on the schema element, and the other filterable parameters of the
 * schema's category are offered as available. The add and remove commands move a field between the
 * two lists, and its IsSelectedForSorting flag records which list holds it. The view's selection
 * collections drive the CanExecute checks of the move, add and remove commands through
 * CollectionChanged handlers. Saving only writes the entity, so the caller must have a transaction
 * open.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.WPFFramework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace BIM.Numbering.UI.Sorting
{
  public class SchemaSortingRulesViewModel : DependencyObject, ISchemaSortingRulesViewModel
  {
    /// <summary>
    /// May be null; SchemaName then returns null and saving does nothing.
    /// </summary>
    NumberingSchema m_schema;

    public override string ToString()
    {
      return this.SchemaName ?? base.ToString();
    }

    public SchemaSortingRulesViewModel(NumberingSchema schema)
    {
      m_schema = schema;

      // Without a schema the lists stay empty.
      SortingFields = new ObservableCollection<ParameterSortingField>();
      SelectedSortingFields = new ObservableCollection<ParameterSortingField>();
      AvailableFields = new ObservableCollection<ParameterSortingField>();
      SelectedAvailableFields = new ObservableCollection<ParameterSortingField>();

      if (m_schema != null)
      {
        // Sorting fields load first because the available list is built by excluding their ids.
        SortingFields = new ObservableCollection<ParameterSortingField>(LoadSortingFieldsFromSchema(m_schema));
        AvailableFields = new ObservableCollection<ParameterSortingField>(GetAvailableFieldsForSchema(m_schema, SortingFields));
      }

      // The commands must exist before the handlers below are attached, since the handlers cast
      // the commands and refresh them.
      SetupCommands();

      SelectedAvailableFields.CollectionChanged += OnSelectedAvailableFieldsCollectionChanged;
      SelectedSortingFields.CollectionChanged += OnSelectedSortingFieldsCollectionChanged;
    }

    // The extensible-storage schema that keeps the sorting fields on the numbering schema element.
    static readonly Guid s_sortingRulesSchemaGuid = new Guid("E695DA7E-DA98-44B6-BFB8-EB740E829811");

    /// <summary>
    /// Returns an empty list when the storage schema is not registered in this session or the
    /// element has no valid entity for it.
    /// </summary>
    private IEnumerable<ParameterSortingField> LoadSortingFieldsFromSchema(NumberingSchema schema)
    {
      List<ParameterSortingField> sortingFields = new List<ParameterSortingField>();

      Schema storageSchema = Schema.Lookup(s_sortingRulesSchemaGuid);
      Entity entity = (storageSchema != null) ? schema.GetEntity(storageSchema) : null;
      if ((entity != null) && entity.IsValid())
      {
        IList<ElementId> parameterIds = entity.Get<IList<ElementId>>("ParameterIds");
        IList<bool> descendingFlags = entity.Get<IList<bool>>("IsSortingDescending");
        // The two arrays are paired by index, in the order SaveSortingFieldsToSchema writes them:
        // ids [A, B] with flags [false, true] load A ascending and B descending, both marked as
        // selected for sorting.
        for (int i = 0; i < parameterIds.Count; i++)
        {
          sortingFields.Add(new ParameterSortingField(schema.Document, parameterIds[i], descendingFlags[i], true));
        }
      }

      return sortingFields;
    }

    private void SaveSortingFieldsToSchema(NumberingSchema schema, IEnumerable<ParameterSortingField> sortingFields)
    {
      // A tab without a schema has nothing to save.
      if (schema == null)
      {
        return;
      }

      Schema storageSchema = Schema.Lookup(s_sortingRulesSchemaGuid);
      // The storage schema is built on first save if it is not yet known, with two array fields
      // whose names must match those read in LoadSortingFieldsFromSchema.
      if (storageSchema == null)
      {
        SchemaBuilder schemaBuilder = new SchemaBuilder(s_sortingRulesSchemaGuid);
        schemaBuilder.SetSchemaName("NumberingSortingRules");
        schemaBuilder.AddArrayField("ParameterIds", typeof(ElementId));
        schemaBuilder.AddArrayField("IsSortingDescending", typeof(bool));
        storageSchema = schemaBuilder.Finish();
      }

      // A new entity replaces any entity of the same schema already on the element, so what is
      // saved is the whole current list, not a merge.
      Entity entity = new Entity(storageSchema);
      entity.Set<IList<ElementId>>("ParameterIds", sortingFields.Select(x => x.ParameterId).ToList());
      entity.Set<IList<bool>>("IsSortingDescending", sortingFields.Select(x => x.IsSortingDescending).ToList());
      schema.SetEntity(entity);
    }

    private IEnumerable<ParameterSortingField> GetAvailableFieldsForSchema(NumberingSchema schema, IEnumerable<ParameterSortingField> excludedFields)
    {
      // Ids already used as sort keys are collected in a set so they are left out of the available
      // list.
      HashSet<ElementId> typeIds = new HashSet<ElementId>(excludedFields.Select(x => x.ParameterId));

      List<ParameterSortingField> availableFields = new List<ParameterSortingField>();
      List<ElementId> applicableCategoryIds = new List<ElementId>();
      // The schema name picks one reinforcement category; any other name leaves the category list
      // empty.
      if (schema.Name == "Rebar Number")
      {
        applicableCategoryIds.Add(new ElementId(BuiltInCategory.OST_Rebar));
      }
      else if (schema.Name == "Fabric Number")
      {
        applicableCategoryIds.Add(new ElementId(BuiltInCategory.OST_FabricReinforcement));
      }
      else if (schema.Name == "Coupler Number")
      {
        applicableCategoryIds.Add(new ElementId(BuiltInCategory.OST_Coupler));
      }
      List<ElementId> typeIdsOfParameters = ParameterFilterUtilities.GetFilterableParametersInCommon(m_schema.Document, applicableCategoryIds).ToList();
      // For rebar, rebar shape parameters are offered as well, with repeats among them removed by
      // Distinct.
      if ((applicableCategoryIds.Count == 1) && (applicableCategoryIds[0].Equals(new ElementId(BuiltInCategory.OST_Rebar))))
      {
        // special case for rebar - add special "RebarShapeParameters" parameters
        typeIdsOfParameters.AddRange(Autodesk.Revit.DB.Structure.RebarShapeParameters.GetAllRebarShapeParameters(m_schema.Document).Distinct());
      }

      if (typeIdsOfParameters != null)
      {
        foreach (ElementId typeId in typeIdsOfParameters)
        {
          if (!typeIds.Contains(typeId))
          {
            // New available fields start ascending and not selected for sorting.
            availableFields.Add(new ParameterSortingField(schema.Document, typeId, false, false));
          }
        }
      }

      return availableFields;
    }

    private void SetupCommands()
    {
      // Saves SortingFields in their current list order, together with each field's descending
      // flag.
      SaveDataCommand = new DelegateCommand((param) => SaveSortingFieldsToSchema(m_schema, this.SortingFields));

      MoveSortingFieldsUpCommand = new DelegateCommand((param) =>
      {
        List<ParameterSortingField> fieldsList = GetListOfFieldsFromParameter(param);
        // Indices are handled in ascending order so that moved items keep their relative order:
        // selected indices 1 and 2 move to 0 and then 1, and the item that was at 0 ends at 2.
        var fieldIndices = fieldsList.Select(x => SortingFields.IndexOf(x)).OrderBy(x => x);
        foreach (int fieldIndex in fieldIndices)
        {
          if (fieldIndex > 0)
          {
            SortingFields.Move(fieldIndex, fieldIndex - 1);
          }
        }
      },
        (param) =>
        {
          List<ParameterSortingField> fieldsList = GetListOfFieldsFromParameter(param);
          if (fieldsList.Count() == 0)
            return false;
          // Moving up is allowed only when no chosen field is at the top, judged by the smallest
          // index.
          int minIndex = fieldsList.Min(x => SortingFields.IndexOf(x));
          return (minIndex > 0);
        }
      );

      MoveSortingFieldsDownCommand = new DelegateCommand((param) =>
      {
        List<ParameterSortingField> fieldsList = GetListOfFieldsFromParameter(param);
        // Descending order mirrors the move-up case: in four items, with indices 1 and 2 selected,
        // index 2 moves to 3 and then 1 moves to 2, so the selection keeps its order.
        var fieldIndices = fieldsList.Select(x => SortingFields.IndexOf(x)).OrderByDescending(x => x);
        foreach (int fieldIndex in fieldIndices)
        {
          if (fieldIndex < (SortingFields.Count - 1))
          {
            SortingFields.Move(fieldIndex, fieldIndex + 1);
          }
        }
      },
        (param) =>
        {
          List<ParameterSortingField> fieldsList = GetListOfFieldsFromParameter(param);
          if (fieldsList.Count() == 0)
            return false;
          // Allowed only when the highest-indexed chosen field is not already last.
          int maxIndex = fieldsList.Max(x => SortingFields.IndexOf(x));
          return (maxIndex < (SortingFields.Count - 1));
        }
      );

      AddSortingFieldsCommand = new DelegateCommand((param) =>
      {
        List<ParameterSortingField> fieldsList = GetListOfFieldsFromParameter(param);
        foreach (ParameterSortingField fieldToAdd in fieldsList)
        {
          // Fields already in the sort list are skipped, so adding twice cannot duplicate them.
          if (!fieldToAdd.IsSelectedForSorting)
          {
            AvailableFields.Remove(fieldToAdd);
            fieldToAdd.IsSelectedForSorting = true;
            SortingFields.Add(fieldToAdd);
          }
        }
        (AddSortingFieldsCommand as DelegateCommand).RaiseCanExecuteChanged();
      },
        (param) =>
        {
          // Adding is refused once any sort field exists, so this command lets at most one field
          // be chosen; the add and remove bodies therefore re-raise this check after changing
          // SortingFields.
          if (SortingFields.Count > 0) // only 1 grouping allowed atm.
            return false;
          List<ParameterSortingField> fieldsList = GetListOfFieldsFromParameter(param);
          if (fieldsList.Count() == 0)
            return false;
          // Every chosen field must still be available; any one already selected disables the
          // command.
          return !fieldsList.Any(x => x.IsSelectedForSorting);
        }
      );

      RemoveSortingFieldsCommand = new DelegateCommand((param) =>
      {
        List<ParameterSortingField> fieldsList = GetListOfFieldsFromParameter(param);
        foreach (ParameterSortingField fieldToRemove in fieldsList)
        {
          // Only fields in the sort list are moved back; they are appended at the end of the
          // available list, not put back at their earlier position.
          if (fieldToRemove.IsSelectedForSorting)
          {
            SortingFields.Remove(fieldToRemove);
            fieldToRemove.IsSelectedForSorting = false;
            AvailableFields.Add(fieldToRemove);
          }
        }
        (AddSortingFieldsCommand as DelegateCommand).RaiseCanExecuteChanged();
      },
        (param) =>
        {
          List<ParameterSortingField> fieldsList = GetListOfFieldsFromParameter(param);
          if (fieldsList.Count() == 0)
            return false;
          // Every chosen field must be a sort field, so a mixed selection disables removal.
          return fieldsList.All(x => x.IsSelectedForSorting);
        }
      );
    }

    /// <summary>
    /// Normalizes a command parameter: a collection, such as a list's selected items, is filtered
    /// to its ParameterSortingField entries, a single field becomes a one-item list, and anything
    /// else, null included, gives an empty list, so callers never receive null.
    /// </summary>
    private List<ParameterSortingField> GetListOfFieldsFromParameter(object param)
    {
      List<ParameterSortingField> fieldsList = null;

      IEnumerable enumerable = param as IEnumerable;
      if (enumerable != null)
      {
        fieldsList = enumerable.OfType<ParameterSortingField>().ToList();
      }
      else
      {
        ParameterSortingField item = param as ParameterSortingField;
        if (item != null)
        {
          fieldsList = new List<ParameterSortingField>();
          fieldsList.Add(item);
        }
        else
        {
          fieldsList = new List<ParameterSortingField>();
        }
      }

      return fieldsList;
    }

    /// <summary>
    /// Selection in the sort list affects move up, move down and remove, so all three re-check
    /// CanExecute.
    /// </summary>
    private void OnSelectedSortingFieldsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      (MoveSortingFieldsUpCommand as DelegateCommand).RaiseCanExecuteChanged();
      (MoveSortingFieldsDownCommand as DelegateCommand).RaiseCanExecuteChanged();
      (RemoveSortingFieldsCommand as DelegateCommand).RaiseCanExecuteChanged();
    }

    /// <summary>
    /// Only the add command depends on the selection in the available list.
    /// </summary>
    private void OnSelectedAvailableFieldsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      (AddSortingFieldsCommand as DelegateCommand).RaiseCanExecuteChanged();
    }

    /// <summary>
    /// Null without a schema; ToString then falls back to the type name.
    /// </summary>
    public string SchemaName
    {
      get { return (m_schema != null) ? m_schema.Name : null; }
    }

    public ObservableCollection<ParameterSortingField> AvailableFields { get; private set; }
    public ObservableCollection<ParameterSortingField> SelectedAvailableFields { get; private set; }
    public ObservableCollection<ParameterSortingField> SortingFields { get; private set; }
    public ObservableCollection<ParameterSortingField> SelectedSortingFields { get; private set; }

    public ICommand SaveDataCommand { get; private set; }
    public ICommand MoveSortingFieldsUpCommand { get; private set; }
    public ICommand MoveSortingFieldsDownCommand { get; private set; }
    public ICommand AddSortingFieldsCommand { get; private set; }
    public ICommand RemoveSortingFieldsCommand { get; private set; }
  }
}
