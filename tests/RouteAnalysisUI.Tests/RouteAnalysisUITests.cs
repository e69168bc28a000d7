/*
 * Checks the RouteAnalysisUI add-in from two sides. The first test loads its manifest into a fresh
 * host and checks that the settings command is available only while a document is active. The
 * second drives RouteAnalysisSettingsBinding over a document's route analysis settings. It counts
 * DocumentChanged events to show that SaveChanges commits nothing when nothing changed, and
 * exactly one transaction when several values changed.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.UI;
using RouteAnalysisUI.Settings;
using Xunit;

namespace RouteAnalysisUI.Tests
{
    /// <summary>
    /// Shares the collection with the converter tests, so no two tests create a binding at the same
    /// time.
    /// </summary>
    [Collection("Settings document")]
    public class RouteAnalysisUITests
    {
        [Fact]
        public void Manifest_binds_settings_command_enabled_only_with_an_active_document()
        {
            UIApplication uiApp = new UIApplication(new Application(null));
            var loaded = new HostAddInLoader(uiApp).LoadManifest(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RouteAnalysisUI.addin"));
            Assert.Equal(Result.Succeeded, loaded.Single().StartupResult);

            RevitCommandId id = RevitCommandId.LookupCommandId("ID_ROUTE_ANALYSIS_SETTINGS");
            Assert.True(id.HasBinding);
            // With no document activated yet, the bound command reports itself disabled.
            Assert.False(uiApp.IsCommandEnabled(id));
            uiApp.HostActivateDocument(uiApp.Application.CreateDocument("plan.rvt"));
            Assert.True(uiApp.IsCommandEnabled(id));
        }

        [Fact]
        public void Binding_lists_ignorable_categories_and_saves_only_changes_in_one_transaction()
        {
            Document doc = new Application(null).CreateDocument("plan.rvt");
            RouteAnalysisSettings ras = RouteAnalysisSettings.GetRouteAnalysisSettings(doc);
            using (Transaction t = new Transaction(doc, "setup"))
            {
                t.Start();
                // Mass and imports are made ignored beforehand, so the binding has to read
                // existing state rather than defaults.
                ras.SetIgnoredCategoryIds(new[] { new ElementId(BuiltInCategory.OST_Mass) });
                ras.IgnoreImports = true;
                t.Commit();
            }
            int commits = 0;
            // Subscribed after setup, so only commits made by the binding are counted.
            doc.Application.DocumentChanged += (s, e) => commits++;

            RouteAnalysisSettingsBinding binding = new RouteAnalysisSettingsBinding(doc);
            var names = binding.Categories.Select(c => c.Name).ToList();
            // The category list must already be sorted by name.
            Assert.Equal(names.OrderBy(n => n), names);
            Assert.Contains("Imports", names);
            Assert.DoesNotContain("Rooms", names);   // excluded by the settings
            Assert.DoesNotContain("Levels", names);  // not a model category
            CategoryBinding mass = binding.Categories.Single(c => c.Name == "Mass");
            CategoryBinding imports = binding.Categories.Single(c => c.Id == CategoryBinding.IMPORTS_ID);
            Assert.True(mass.IsIgnoredByPathOfTravel);
            Assert.True(imports.IsIgnoredByPathOfTravel);

            binding.SaveChanges();
            Assert.Equal(0, commits);

            binding.Categories.Single(c => c.Name == "Floors").IsIgnoredByPathOfTravel = true;
            imports.IsIgnoredByPathOfTravel = false;
            binding.AnalysisZoneTopOffset = 8.0;
            binding.SaveChanges();
            Assert.Equal(1, commits);
            // Floors has been added and Mass kept. Imports is not among the category ids but is a
            // separate flag, checked next.
            Assert.Equal(new[] { BuiltInCategory.OST_Floors, BuiltInCategory.OST_Mass }.Select(c => new ElementId(c)).OrderBy(i => i.Value),
                ras.GetIgnoredCategoryIds().OrderBy(i => i.Value));
            Assert.False(ras.IgnoreImports);
            Assert.Equal(8.0, ras.AnalysisZoneTopOffset);
        }
    }
}
