// Stand-in for the CAD host API: an operation on the central model failed.
namespace Autodesk.Revit.Exceptions
{
    public class CentralModelException : ApplicationException
    {
        public CentralModelException() { }
        public CentralModelException(string message) : base(message) { }
        public CentralModelException(string message, System.Exception innerException) : base(message, innerException) { }
        public CentralModelException(FunctionId functionId, string message) : base(functionId, message) { }
    }
}
