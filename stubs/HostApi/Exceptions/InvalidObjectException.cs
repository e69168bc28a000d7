// Stand-in for the CAD host API: 
namespace Autodesk.Revit.Exceptions
{
    public class InvalidObjectException : InvalidOperationException
    {
        public InvalidObjectException() { }
        public InvalidObjectException(string message) : base(message) { }
        public InvalidObjectException(string message, System.Exception innerException) : base(message, innerException) { }
        public InvalidObjectException(FunctionId functionId, string message) : base(functionId, message) { }
    }
}
