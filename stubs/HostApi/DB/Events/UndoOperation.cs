// Stand-in for the CAD host API: what caused a DocumentChanged event.
namespace Autodesk.Revit.DB.Events
{
    public enum UndoOperation
    {
        TransactionCommitted = 0,
        TransactionUndone = 1,
        TransactionRedone = 2,
        TransactionGroupRolledBack = 3,
    }
}
