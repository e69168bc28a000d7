// Stand-in for the CAD host API: how serious a failure is.
namespace Autodesk.Revit.DB
{
    public enum FailureSeverity
    {
        None = 0,
        Warning = 1,
        Error = 2,
    }
}
