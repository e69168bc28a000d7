// Stand-in for the CAD host API: how the host wraps an external command in transactions.
namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Automatic = 0,
        Manual = 1,
        ReadOnly = 2
    }
}
