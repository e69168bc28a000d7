// Stand-in for the CAD host API: how values of one unit type are shown: display unit and rounding.
namespace Autodesk.Revit.DB
{
    public class FormatOptions
    {
        public FormatOptions() : this(DisplayUnitType.DUT_UNDEFINED) { }
        public FormatOptions(DisplayUnitType displayUnits) : this(displayUnits, 0.01) { }
        public FormatOptions(DisplayUnitType displayUnits, double accuracy)
        {
            DisplayUnits = displayUnits;
            Accuracy = accuracy;
        }
        public FormatOptions(FormatOptions other) : this(other.DisplayUnits, other.Accuracy) { }

        public DisplayUnitType DisplayUnits { get; set; }
        /// <summary>Rounding step in display units (0.01 gives two decimals).</summary>
        public double Accuracy { get; set; }
    }
}
