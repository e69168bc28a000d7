// Stand-in for the CAD host API: the operation is not valid in the current state.
namespace Autodesk.Revit.Exceptions
{
    public class InvalidOperationException : ApplicationException
    {
        public InvalidOperationException() { }
        public InvalidOperationException(string message) : base(message) { }
        public InvalidOperationException(string message, System.Exception innerException) : base(message, innerException) { }
        public InvalidOperationException(FunctionId functionId, string message) : base(functionId, message) { }
    }
}
