// Stand-in for the CAD host API: a document's units, one FormatOptions per unit type. Imperial starts
// in decimal feet / square feet / cubic feet, metric in millimeters / square meters / cubic meters.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Units
    {
        private readonly Dictionary<UnitType, FormatOptions> m_options = new Dictionary<UnitType, FormatOptions>();

        public Units(UnitSystem unitSystem)
        {
            bool metric = unitSystem == UnitSystem.Metric;
            m_options[UnitType.UT_Length] = new FormatOptions(metric ? DisplayUnitType.DUT_MILLIMETERS : DisplayUnitType.DUT_DECIMAL_FEET, metric ? 1.0 : 0.01);
            m_options[UnitType.UT_Area] = new FormatOptions(metric ? DisplayUnitType.DUT_SQUARE_METERS : DisplayUnitType.DUT_SQUARE_FEET, 0.01);
            m_options[UnitType.UT_Volume] = new FormatOptions(metric ? DisplayUnitType.DUT_CUBIC_METERS : DisplayUnitType.DUT_CUBIC_FEET, 0.01);
            m_options[UnitType.UT_Angle] = new FormatOptions(DisplayUnitType.DUT_DECIMAL_DEGREES, 0.01);
        }

        public Units(Units other)
        {
            foreach (KeyValuePair<UnitType, FormatOptions> pair in other.m_options)
                m_options[pair.Key] = new FormatOptions(pair.Value);
        }

        public FormatOptions GetFormatOptions(UnitType unitType)
        {
            FormatOptions options;
            if (!m_options.TryGetValue(unitType, out options))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The unit type is not valid.", "unitType");
            return new FormatOptions(options);
        }

        /// <summary>
        /// This stub stores any options as given. Revit throws if the display unit does not suit
        /// the unit type.
        /// </summary>
        public void SetFormatOptions(UnitType unitType, FormatOptions options)
        {
            m_options[unitType] = new FormatOptions(options);
        }
    }
}
