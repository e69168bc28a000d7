// Stand-in for the CAD host API: the answer of an external command or application.
namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }
}
