// Stand-in for the CAD host API: the answer of a database-level add-in's start-up or shut-down.
namespace Autodesk.Revit.DB
{
    public enum ExternalDBApplicationResult
    {
        Succeeded = 0,
        Failed = -1,
        Cancelled = 1
    }
}
