// Stand-in for the CAD host API: the operation was cancelled.
namespace Autodesk.Revit.Exceptions
{
    public class OperationCanceledException : ApplicationException
    {
        public OperationCanceledException() { }
        public OperationCanceledException(string message) : base(message) { }
        public OperationCanceledException(string message, System.Exception innerException) : base(message, innerException) { }
        public OperationCanceledException(FunctionId functionId, string message) : base(functionId, message) { }
    }
}
