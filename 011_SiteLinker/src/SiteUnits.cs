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
        /// Feet in one LinearUnit.
        /// </summary>
        public double FeetPerUnit
        {
            get
            {
                switch (LinearUnit)
                {
                    case LinearUnit.USSurveyFoot:
                        return 1200.0 / 3937.0 / 0.3048;
                    case LinearUnit.Inch:
                        return 1.0 / 12.0;
                    case LinearUnit.Mile:
                        return 5280.0;
                    case LinearUnit.Yard:
                        return 3.0;
                    case LinearUnit.Millimeter:
                        return 0.001 / 0.3048;
                    case LinearUnit.Centimeter:
                        return 0.01 / 0.3048;
                    case LinearUnit.Meter:
                        return 1.0 / 0.3048;
                    case LinearUnit.Kilometer:
                        return 1000.0 / 0.3048;
                    case LinearUnit.Foot:
                    default:
                        return 1.0;
                }
            }
        }

        /// <summary>
        /// Converts a length in the file's unit to Revit internal units (feet).
        /// </summary>
        public double ConvertToRevitInternalUnits(double value)
        {
            return value * FeetPerUnit;
        }
    }
}
