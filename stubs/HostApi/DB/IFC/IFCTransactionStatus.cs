// Stand-in for the CAD host API (Autodesk.Revit.DB.IFC): outcome of an IFC file transaction.
namespace Autodesk.Revit.DB.IFC
{
    public enum IFCTransactionStatus
    {
        Uninitialized = 0,
        Started = 1,
        RolledBack = 2,
        Committed = 3
    }
}
