// Stand-in for the CAD host API: kinds of failure resolution.
namespace Autodesk.Revit.DB
{
    public enum FailureResolutionType
    {
        Default = 0,
        DeleteElements = 2,
        SetValue = 9,
        Others = 12
    }
}
