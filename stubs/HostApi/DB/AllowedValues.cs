// Stand-in for the CAD host API: which values a parsed quantity may take.
namespace Autodesk.Revit.DB
{
    public enum AllowedValues
    {
        All = 0,
        Positive = 1,
        NonNegative = 2,
    }
}
