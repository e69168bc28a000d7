// Stand-in for the host's WPF helper library: UserInterfaceUtility.Framework.Converters.UnitConverter,
// a binding converter between a value in the host's internal units and its text in the units a
// subclass supplies. A text that does not parse throws, so a binding with ValidatesOnExceptions
// shows the parser's message as its validation error.
using System;
using System.Globalization;
using System.Windows.Data;
using Autodesk.Revit.DB;

namespace UserInterfaceUtility.Framework.Converters
{
	public abstract class UnitConverter : IValueConverter
	{
		/// <summary>The kind of quantity converted.</summary>
		protected abstract UnitType GetUnitType();

		/// <summary>The units (display units and format) used to format and parse.</summary>
		protected abstract Units GetUnits();

		/// <summary>
		/// Parsing options; by default only positive values are accepted (a subclass widens this).
		/// </summary>
		protected virtual ValueParsingOptions GetValueParsingOptions()
		{
			ValueParsingOptions options = new ValueParsingOptions();
			options.AllowedValues = AllowedValues.Positive;
			return options;
		}

		/// <summary>Internal value (double) to formatted text.</summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (!(value is double))
				return string.Empty;
			return UnitFormatUtils.Format(GetUnits(), GetUnitType(), (double)value, false, true);
		}

		/// <summary>Text to internal value; throws with the parser's message when the text is not valid.</summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			double parsed;
			string message;
			if (!UnitFormatUtils.TryParse(GetUnits(), GetUnitType(), value as string, GetValueParsingOptions(), out parsed, out message))
				throw new FormatException(message);
			return parsed;
		}
	}
}
