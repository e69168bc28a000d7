// Stand-in for the CAD host API: options of UnitFormatUtils.TryParse.
namespace Autodesk.Revit.DB
{
    public class ValueParsingOptions
    {
        public ValueParsingOptions() { AllowedValues = AllowedValues.All; }

        public AllowedValues AllowedValues { get; set; }
    }
}
