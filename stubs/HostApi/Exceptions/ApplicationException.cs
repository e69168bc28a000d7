// Stand-in for the CAD host API: base of the host's exceptions.
namespace Autodesk.Revit.Exceptions
{
    public class ApplicationException : System.ApplicationException
    {
        public ApplicationException() { }
        public ApplicationException(string message) : base(message) { }
        public ApplicationException(string message, System.Exception innerException) : base(message, innerException) { }
        public ApplicationException(FunctionId functionId, string message) : base(message) { FunctionId = functionId; }

        public FunctionId FunctionId { get; private set; }
    }
}
