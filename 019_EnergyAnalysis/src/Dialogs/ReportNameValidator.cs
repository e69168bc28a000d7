/*
 * Validates a report name typed into a WPF binding. Leading and trailing spaces are ignored, and
 * the name must be non-empty, at most 80 characters long and free of characters invalid in file
 * names.
 */
using System;
using System.Windows.Controls;

namespace EnergyAnalysis.Dialogs
{
    public class ReportNameValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            string valueStr = value.ToString().Trim();

            if (string.IsNullOrEmpty(valueStr))
            {
                return new ValidationResult(false, Properties.Resources.StringReportNameEmpty);
            }

            // Length is counted after trimming, so "  abc  " counts as 3 characters.
            if (valueStr.Length > 80)
            {
                return new ValidationResult(false, string.Format(Properties.Resources.StringReportNameLength, 80));
            }

            if (valueStr.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
            {
                return new ValidationResult(false, Properties.Resources.StringReportNameSpecialCharacter);
            }
            
            return new ValidationResult(true, null);
        }
    }
}
