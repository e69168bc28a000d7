using System.Collections.Generic;
using System.ComponentModel; // INotifyPropertyChanged
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.UI;

namespace RouteAnalysisUI.Settings
{
	/// <summary>
	/// Represents the list of settings associated with route analysis.
	/// </summary>
	public class RouteAnalysisSettingsBinding : INotifyPropertyChanged

	{
		#region Event handling

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion // Event handling

		#region Data

		RouteAnalysisSettings m_raSettings;
		bool m_enableIgnoredCategoryIds;
		List<CategoryBinding> m_categories;
		bool m_ignoreImports;
		double m_zoneTopOffset;
		double m_zoneBottomOffset;
		double m_minimumLength = 1.0; // default value!

		/// <summary>
		/// Static, so all instances share it. It holds the document of the most recently
		/// constructed binding, and LengthUnitConverter reads it through GetSettingsDocument.
		/// </summary>
		static Document m_settingsDoc = null; // Document that is being edited

		#endregion // Data

		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="revitDoc">
		/// Document whose RouteAnalysisSettings are used during binding. Controls will
		/// be updated to use this input.
		/// </param>
		public RouteAnalysisSettingsBinding(Document revitDoc)
		{
			// The fields below are working copies. Edits go to them, and SettingsChanged compares
			// them against m_raSettings.
			m_raSettings = RouteAnalysisSettings.GetRouteAnalysisSettings(revitDoc);
			m_enableIgnoredCategoryIds = m_raSettings.EnableIgnoredCategoryIds;
			m_zoneBottomOffset = m_raSettings.AnalysisZoneBottomOffset;
			m_zoneTopOffset = m_raSettings.AnalysisZoneTopOffset;
			m_ignoreImports = m_raSettings.IgnoreImports;
			m_minimumLength = m_raSettings.MinimumLength;
			// Must be set before BuildCategoryList, which returns without building anything when
			// no document is set.
			m_settingsDoc = revitDoc; // UI is to set settings for this doc only

			BuildCategoryList();
		}
		#endregion // Constructor

		#region Public default category list

		/// <summary>
		/// Builds the list of categories shown in the UI. Only visible
		/// top-level model categories that are not excluded are added,
		/// plus an entry for the imports. The list is sorted by name.
		/// </summary>
		void BuildCategoryList()
		{
			//No settings document or category list => Not valid for displaying the UI
			if (m_settingsDoc?.Settings?.Categories == null)
				return;

			// HashSet<T> of ignored category ids.
			HashSet<int> ignoredCategoryIds = new HashSet<int>(
				m_raSettings.GetIgnoredCategoryIds().Select(icid => icid.IntegerValue)
			);

			// HashSet<T> of excluded categories IDs.
			var excludedCatIds = new HashSet<ElementId>(
			m_raSettings.GetExcludedCategoryIds());

			// If the early return above is taken, m_categories stays null. Categories,
			// IgnoreImports, IgnoredCategoryIds and the check-all buttons all allow for that.
			List<CategoryBinding> categories = new List<CategoryBinding> { };
			foreach (BuiltInCategory bic in
				System.Enum.GetValues(typeof(BuiltInCategory)))
			{
				// Excluded categories never get a row, so they can never be saved as ignored.
				if (excludedCatIds.Contains(new ElementId(bic)))
					continue;


				Category category = null;
				// An enum value that the document's category set rejects with an exception is
				// treated as absent.
				try
				{
					category = m_settingsDoc.Settings.Categories
						.get_Item(bic);
				}
				catch
				{
					category = null;
				}
				// Only top-level model categories shown in the UI get a row. A category with a
				// Parent is a subcategory and is skipped.
				if (null != category
					&& category.IsVisibleInUI
					&& category.CategoryType == CategoryType.Model
					&& null == category.Parent)
				{
					categories.Add(new CategoryBinding
					{
						Id = category.Id,
						IsBuiltIn = true,
						Name = category.Name,
						IsIgnoredByPathOfTravel =
						ignoredCategoryIds.Contains(category.Id.IntegerValue)
					});
				}
			}

			// Add a custom category for the imports.
			categories.Add(new CategoryBinding
			{
				Id = CategoryBinding.IMPORTS_ID,
				IsBuiltIn = false,
				Name = Properties.Resources.StringImports,
				IsIgnoredByPathOfTravel = m_raSettings.IgnoreImports
			});

			// Sort the categories alphabetically for the benefit of the user
			m_categories = categories.OrderBy(cat => cat.Name).ToList();
		}
		#endregion // Public default category list

		#region Static methods
		/// <summary>
		/// Returns the document associated with the settings dialog.
		/// </summary>
		internal static Document GetSettingsDocument()
		{
			// Null until a binding has been constructed.
			return m_settingsDoc;
		}

		#endregion // Static methods

		#region Properties (bindable)
		/// <summary>
		/// Top offset of the analysis zone.
		/// </summary>
		public double AnalysisZoneTopOffset
		{
			get
			{
				return m_zoneTopOffset;
			}
			set
			{
				if (value != m_zoneTopOffset)
				{
					m_zoneTopOffset = value;
					NotifyPropertyChanged("AnalysisZoneTopOffset");
				}
			}
		}

		public double AnalysisZoneBottomOffset
		{
			get
			{
				return m_zoneBottomOffset;
			}
			set
			{
				if (value != m_zoneBottomOffset)
				{
					m_zoneBottomOffset = value;
					NotifyPropertyChanged("AnalysisZoneBottomOffset");
				}
			}
		}

		public bool EnableIgnoredCategoryIds
		{
			get
			{
				return m_enableIgnoredCategoryIds;
			}
			set
			{
				if (value != m_enableIgnoredCategoryIds)
				{
					m_enableIgnoredCategoryIds = value;
					NotifyPropertyChanged("EnableIgnoredCategoryIds");
				}
			}
		}

		public List<CategoryBinding> Categories
		{
			get { return m_categories; }
			set
			{
				// This compares references, so changing items inside the current list raises no
				// notification here.
				if (value != m_categories)
				{
					m_categories = value;
					NotifyPropertyChanged("Categories");
				}
			}
		}

		private bool IgnoreImports
		{
			get
			{
				if (Categories != null)
				{
					// See if there's supposed to be an 
					// ignored category for the imports.
					CategoryBinding raCategory =
					   Categories.FirstOrDefault(catBinding =>
						  catBinding.Id == CategoryBinding.IMPORTS_ID);
					// Without an imports row, imports count as not ignored.
					if (null != raCategory)
						return raCategory.IsIgnoredByPathOfTravel;
				}
				return false;
			}
		}

		/// <summary>
		/// The imports row is left out because it has IsBuiltIn false. Its state is saved through
		/// IgnoreImports instead.
		/// </summary>
		private List<ElementId> IgnoredCategoryIds
		{
			get
			{
				// Only capture the ones that are built in
				return null != Categories ?
					  (from catBinding in Categories
					   where catBinding.IsBuiltIn &&
																catBinding.IsIgnoredByPathOfTravel
					   select catBinding.Id).ToList() :
					   new List<ElementId>();
			}
		}

		#endregion // Properties (Bindable)

		#region Save Settings

		/// <summary>
		/// Saves the current UI settings to the 
		/// RouteAnalysisSettings object.
		/// </summary>
		public void SaveChanges()
		{
			// When nothing differs, no transaction is started or committed.
			if (!SettingsChanged())
				return;

			using (Transaction transaction = new Transaction(
				  m_raSettings.Document, "Edit RouteAnalysis Settings"))
			{
				transaction.Start();

				m_raSettings.EnableIgnoredCategoryIds = EnableIgnoredCategoryIds;
				// The list is saved whatever EnableIgnoredCategoryIds is, so unchecking the option
				// keeps the chosen categories.
				m_raSettings.SetIgnoredCategoryIds(IgnoredCategoryIds);

				m_raSettings.AnalysisZoneBottomOffset = AnalysisZoneBottomOffset;
				m_raSettings.AnalysisZoneTopOffset = AnalysisZoneTopOffset;
				m_raSettings.IgnoreImports = IgnoreImports;

				transaction.Commit();
			}
		}

		/// <summary>
		/// Checks to see if there was a change in settings.
		/// </summary>
		/// <returns>True if a change occurred, false otherwise.</returns>
		protected bool SettingsChanged()
		{
			if (EnableIgnoredCategoryIds != m_raSettings.EnableIgnoredCategoryIds)
				return true;


			var raSettingsIcids = m_raSettings.GetIgnoredCategoryIds();
			var ignoredCategoryIds = IgnoredCategoryIds;
			// Example: {A, B} against saved {A, C} has equal counts, but Except yields B, so this
			// is a change.
			if ((ignoredCategoryIds.Count != raSettingsIcids.Count) ||
				ignoredCategoryIds.Except(raSettingsIcids).Any())
				return true;

			// Exact double comparison, so any difference in the converted value counts as a
			// change.
			if (AnalysisZoneBottomOffset != m_raSettings.AnalysisZoneBottomOffset)
				return true;

			if (AnalysisZoneTopOffset != m_raSettings.AnalysisZoneTopOffset)
				return true;

			if (IgnoreImports != m_raSettings.IgnoreImports)
				return true;
			return false; // Nothing is different
		}

		#endregion // Save Settings

		#region Event handling
		protected void NotifyPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (null != handler)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion // Event handling
	}
}
