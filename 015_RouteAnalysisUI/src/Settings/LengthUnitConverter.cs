using Autodesk.Revit.DB;
using RouteAnalysisUI.Settings;
using UserInterfaceUtility.Framework.Converters;

namespace RouteAnalysisUI.Settings
{
	/// <summary>
	/// Converter that provides unit conversion specifically for lengths
	/// associated with the RouteAnalysisSettingsDialog window.
	/// </summary>
	class LengthUnitConverter : UnitConverter
	{
		/// <summary>
		/// Returns the unit type for this converter. 
		/// These need to be consistent with other UI controls.
		/// </summary>
		/// <returns>UnitType.UT_Length for length conversions.</returns>
		protected override UnitType GetUnitType()
		{
			return UnitType.UT_Length;
		}

		/// <summary>
		/// Returns the active Units to be used by this converter. In this case, 
		/// we're using the Settings document that has been associated with all 
		/// binding objects of the dialog in order to get the current project units 
		/// to use for these conversions.
		/// </summary>
		/// <returns>The active units in use by the document.</returns>
		protected override Units GetUnits()
		{
			// Conversions only run once the dialog has set its DataContext. By then the binding
			// constructor has stored the document.
			return RouteAnalysisSettingsBinding.GetSettingsDocument().GetUnits();
		}

		/// <summary>
		/// Gets the value converter parsing options, allowing all numeric values.
		/// </summary>
		/// <returns>A ValueParsingOption with AllowedValues.All.</returns>
		protected override ValueParsingOptions GetValueParsingOptions()
		{
			ValueParsingOptions valueOptions = base.GetValueParsingOptions();
			// Any sign is accepted, so a zero or negative offset can be entered. The rule that top
			// must be above bottom is checked in the dialog instead.
			valueOptions.AllowedValues = AllowedValues.All;

			return valueOptions;
		}

	}
}
