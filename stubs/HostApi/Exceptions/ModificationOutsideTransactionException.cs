// Stand-in for the CAD host API: the model was modified outside a transaction.
namespace Autodesk.Revit.Exceptions
{
    public class ModificationOutsideTransactionException : InvalidOperationException
    {
        public ModificationOutsideTransactionException() { }
        public ModificationOutsideTransactionException(string message) : base(message) { }
        public ModificationOutsideTransactionException(string message, System.Exception innerException) : base(message, innerException) { }
        public ModificationOutsideTransactionException(FunctionId functionId, string message) : base(functionId, message) { }
    }
}
