using Autodesk.Revit.DB;

namespace SiteLinker
{
    /// <summary>
    /// Units of a site file: the unit system and the length unit its coordinates are in. Until a
    /// file gives its units they are imperial feet, which are Revit's internal length units.
    /// </summary>
    public class SiteUnits
    {
        public DisplayUnit DisplayUnit { get; set; }
        public LinearUnit LinearUnit { get; set; }

        public SiteUnits()
        {
            DisplayUnit = DisplayUnit.IMPERIAL;
            LinearUnit = LinearUnit.Foot;
        }

        /// <summary>
        /// Converts a length in the file's unit to Revit internal units (feet).
        /// </summary>
        public double ConvertToRevitInternalUnits(double value)
        {
            switch (LinearUnit)
            {
                case LinearUnit.USSurveyFoot:
                    return value * 1200.0 / 3937.0 / 0.3048;
                case LinearUnit.Inch:
                    return value / 12.0;
                case LinearUnit.Mile:
                    return value * 5280.0;
                case LinearUnit.Yard:
                    return value * 3.0;
                case LinearUnit.Millimeter:
                    return value * 0.001 / 0.3048;
                case LinearUnit.Centimeter:
                    return value * 0.01 / 0.3048;
                case LinearUnit.Meter:
                    return value / 0.3048;
                case LinearUnit.Kilometer:
                    return value * 1000.0 / 0.3048;
                case LinearUnit.Foot:
                default:
                    return value;
            }
        }
    }
}
