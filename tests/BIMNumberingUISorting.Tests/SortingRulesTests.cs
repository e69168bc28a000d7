/*
 * Tests the rebar numbering sorting-rules view models against an in-memory host document.
 * MakeDocument builds that document with two numbering schemas, one rebar element with type-name
 * and comments parameters, and one rebar shape parameter "A". The tests cover listing fields per
 * schema, moving fields between the available and sorting lists, reordering blocks with the move
 * commands, CanExecuteChanged after selection changes, saving and reloading the rules, and a view
 * model with no schema.
 */
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using BIM.Numbering.UI.Sorting;
using Xunit;

namespace BIMNumberingUISorting.Tests
{
    public class SortingRulesTests
    {
        private static Document MakeDocument()
        {
            // The application is made with null, and the document exists only in memory.
            Document doc = new Application(null).CreateDocument("rebar.rvt");
            doc.AddElement(new NumberingSchema("Rebar Number"));
            doc.AddElement(new NumberingSchema("Fabric Number"));
            Element bar = new Element { Category = Category.GetCategory(doc, BuiltInCategory.OST_Rebar) };
            bar.AddParameter("Type Name", BuiltInParameter.ALL_MODEL_TYPE_NAME, StorageType.String, "12M");
            bar.AddParameter("Comments", BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, StorageType.String, "");
            doc.AddElement(bar);
            RebarShapeParameters.HostAddRebarShapeParameter(doc, "A");
            return doc;
        }

        [Fact]
        public void View_models_list_the_schemas_and_their_fields_and_save()
        {
            Document doc = MakeDocument();
            ReinfSortingRulesViewModel vm = new ReinfSortingRulesViewModel(doc);

            Assert.Equal(new[] { "Rebar Number", "Fabric Number" }, vm.SchemaRulesList.Select(s => s.SchemaName));
            // Field names come out as display names of the built-in parameters, followed by the
            // shape parameter "A".
            Assert.Equal(new[] { "All Model Instance Comments", "All Model Type Name", "A" }, vm.SchemaRulesList[0].AvailableFields.Select(f => f.ParameterName));
            // For this document only the rebar schema lists fields; the fabric schema's list is
            // empty.
            Assert.Empty(vm.SchemaRulesList[1].AvailableFields);
            Assert.Empty(vm.SchemaRulesList[0].SortingFields);

            SchemaSortingRulesViewModel rebar = vm.SchemaRulesList[0];
            // Passing an array adds both fields in the given order, "A" then comments, so the next
            // line makes comments descending.
            rebar.AddSortingFieldsCommand.Execute(new[] { rebar.AvailableFields[2], rebar.AvailableFields[0] });
            rebar.SortingFields[1].IsSortingDescending = true;
            vm.SaveDataCommand.Execute(null);
            // After saving, the document is no longer modifiable.
            Assert.False(doc.IsModifiable);

            SchemaSortingRulesViewModel reloaded = new ReinfSortingRulesViewModel(doc).SchemaRulesList[0];
            // After the reload, the saved order, direction and selection come back, and only the
            // unused type-name field stays available.
            Assert.Equal(new[] { ("A", false, true), ("All Model Instance Comments", true, true) },
                reloaded.SortingFields.Select(f => (f.ParameterName, f.IsSortingDescending, f.IsSelectedForSorting)));
            Assert.Equal(new[] { "All Model Type Name" }, reloaded.AvailableFields.Select(f => f.ParameterName));
        }

        [Fact]
        public void Fields_move_between_available_and_sorting_lists_one_sorting_field_at_a_time()
        {
            SchemaSortingRulesViewModel rebar = new ReinfSortingRulesViewModel(MakeDocument()).SchemaRulesList[0];
            ParameterSortingField typeName = rebar.AvailableFields[1];
            // A single field is accepted by CanExecute as well as a list.
            Assert.True(rebar.AddSortingFieldsCommand.CanExecute(typeName));
            rebar.AddSortingFieldsCommand.Execute(typeName);
            Assert.Equal(new[] { typeName }, rebar.SortingFields);
            Assert.True(typeName.IsSelectedForSorting);
            // With one sorting field already present, adding another is refused.
            Assert.False(rebar.AddSortingFieldsCommand.CanExecute(rebar.AvailableFields[0]));

            Assert.True(rebar.RemoveSortingFieldsCommand.CanExecute(rebar.SortingFields));
            // ToList passes a snapshot, so the command can remove items from SortingFields while
            // going through its argument.
            rebar.RemoveSortingFieldsCommand.Execute(rebar.SortingFields.ToList());
            Assert.Empty(rebar.SortingFields);
            // A removed field goes back to the end of the available list.
            Assert.Same(typeName, rebar.AvailableFields.Last());
        }

        [Fact]
        public void Move_commands_keep_the_block_order_and_stop_at_the_ends()
        {
            SchemaSortingRulesViewModel rebar = new ReinfSortingRulesViewModel(MakeDocument()).SchemaRulesList[0];
            var fields = rebar.AvailableFields.ToList();
            // Fields are added directly, without the command, to set up a three-item order.
            foreach (ParameterSortingField f in fields)
                rebar.SortingFields.Add(f);

            // Moving up is refused for a block that includes the top item; moving down is refused
            // for the bottom item.
            Assert.False(rebar.MoveSortingFieldsUpCommand.CanExecute(new[] { fields[0], fields[2] }));
            Assert.False(rebar.MoveSortingFieldsDownCommand.CanExecute(fields[2]));
            // The block [1, 2] moves up as one unit: [0, 1, 2] becomes [1, 2, 0], and moving it
            // down restores the order.
            rebar.MoveSortingFieldsUpCommand.Execute(new[] { fields[1], fields[2] });
            Assert.Equal(new[] { fields[1], fields[2], fields[0] }, rebar.SortingFields);
            rebar.MoveSortingFieldsDownCommand.Execute(new[] { fields[1], fields[2] });
            Assert.Equal(new[] { fields[0], fields[1], fields[2] }, rebar.SortingFields);
        }

        [Fact]
        public void Selection_changes_refresh_the_commands()
        {
            SchemaSortingRulesViewModel rebar = new ReinfSortingRulesViewModel(MakeDocument()).SchemaRulesList[0];
            int add = 0, move = 0;
            rebar.AddSortingFieldsCommand.CanExecuteChanged += (s, e) => add++;
            rebar.MoveSortingFieldsUpCommand.CanExecuteChanged += (s, e) => move++;
            rebar.SelectedAvailableFields.Add(rebar.AvailableFields[0]);
            rebar.SelectedSortingFields.Clear();
            // Counts are checked after both selection changes: each command has raised
            // CanExecuteChanged once.
            Assert.Equal(1, add);
            Assert.Equal(1, move);
        }

        [Fact]
        public void A_view_model_without_a_schema_has_empty_lists_disabled_commands_and_saves_nothing()
        {
            // A null schema gives empty lists, disabled commands, and a save that must not throw.
            SchemaSortingRulesViewModel vm = new SchemaSortingRulesViewModel(null);
            Assert.Empty(vm.AvailableFields);
            Assert.False(vm.AddSortingFieldsCommand.CanExecute(vm.SelectedAvailableFields));
            vm.SaveDataCommand.Execute(null);
        }
    }
}
