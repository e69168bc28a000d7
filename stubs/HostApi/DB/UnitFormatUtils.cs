// Stand-in for the CAD host API: formats values in internal units as text in a document's display units
// and parses such text back. Text is a number (invariant culture), optionally followed by a unit symbol
// of the same unit type (mm, cm, m, ft or ', in or "; m2, ft2; m3, ft3), which then overrides the
// display unit. Formatted text is the number rounded to the format's accuracy, with no symbol.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public static class UnitFormatUtils
    {
        private static readonly Dictionary<string, DisplayUnitType> s_lengthSymbols = new Dictionary<string, DisplayUnitType>
        {
            { "mm", DisplayUnitType.DUT_MILLIMETERS }, { "cm", DisplayUnitType.DUT_CENTIMETERS }, { "m", DisplayUnitType.DUT_METERS },
            { "ft", DisplayUnitType.DUT_DECIMAL_FEET }, { "'", DisplayUnitType.DUT_DECIMAL_FEET },
            { "in", DisplayUnitType.DUT_DECIMAL_INCHES }, { "\"", DisplayUnitType.DUT_DECIMAL_INCHES },
        };
        private static readonly Dictionary<string, DisplayUnitType> s_areaSymbols = new Dictionary<string, DisplayUnitType>
        {
            { "m2", DisplayUnitType.DUT_SQUARE_METERS }, { "ft2", DisplayUnitType.DUT_SQUARE_FEET },
        };
        private static readonly Dictionary<string, DisplayUnitType> s_volumeSymbols = new Dictionary<string, DisplayUnitType>
        {
            { "m3", DisplayUnitType.DUT_CUBIC_METERS }, { "ft3", DisplayUnitType.DUT_CUBIC_FEET },
        };

        /// <summary>
        /// This stub applies only the display unit and the accuracy, and it ignores forEditing.
        /// Revit also honours the format options' unit symbol, digit grouping and trailing zero
        /// suppression.
        /// </summary>
        public static string Format(Units units, UnitType unitType, double value, bool maxAccuracy, bool forEditing)
        {
            FormatOptions options = units.GetFormatOptions(unitType);
            double shown = UnitUtils.ConvertFromInternalUnits(value, options.DisplayUnits);
            if (maxAccuracy || options.Accuracy <= 0)
                return shown.ToString("R", CultureInfo.InvariantCulture);
            int decimals = Math.Max(0, (int)Math.Ceiling(-Math.Log10(options.Accuracy) - 1e-9));
            double rounded = Math.Round(shown / options.Accuracy) * options.Accuracy;
            return rounded.ToString("F" + decimals, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// This stub accepts only one number with at most one trailing symbol. Text such as 5' 6"
        /// fails here, while Revit parses mixed feet and inches.
        /// </summary>
        public static bool TryParse(Units units, UnitType unitType, string stringToParse, ValueParsingOptions valueParsingOptions, out double value, out string message)
        {
            value = 0.0;
            message = null;
            string text = (stringToParse ?? "").Trim();
            if (text.Length == 0)
            {
                message = "Enter a value.";
                return false;
            }
            DisplayUnitType displayUnits = units.GetFormatOptions(unitType).DisplayUnits;
            Dictionary<string, DisplayUnitType> symbols = unitType == UnitType.UT_Length ? s_lengthSymbols
                : unitType == UnitType.UT_Area ? s_areaSymbols : unitType == UnitType.UT_Volume ? s_volumeSymbols
                : new Dictionary<string, DisplayUnitType>();
            foreach (string symbol in symbols.Keys.OrderByDescending(k => k.Length))
            {
                if (text.EndsWith(symbol, StringComparison.OrdinalIgnoreCase))
                {
                    string number = text.Substring(0, text.Length - symbol.Length).TrimEnd();
                    double ignored;
                    if (double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out ignored))
                    {
                        text = number;
                        displayUnits = symbols[symbol];
                        break;
                    }
                }
            }
            double parsed;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed) || double.IsNaN(parsed) || double.IsInfinity(parsed))
            {
                message = "The value \"" + stringToParse + "\" is not a valid number.";
                return false;
            }
            AllowedValues allowed = valueParsingOptions != null ? valueParsingOptions.AllowedValues : AllowedValues.All;
            if (allowed == AllowedValues.Positive && parsed <= 0)
            {
                message = "The value must be greater than zero.";
                return false;
            }
            if (allowed == AllowedValues.NonNegative && parsed < 0)
            {
                message = "The value must not be negative.";
                return false;
            }
            value = UnitUtils.ConvertToInternalUnits(parsed, displayUnits);
            return true;
        }
    }
}
