// Stand-in for the CAD host API: arguments given to the host do not agree with each other.
namespace Autodesk.Revit.Exceptions
{
    public class ArgumentsInconsistentException : ArgumentException
    {
        public ArgumentsInconsistentException() { }
        public ArgumentsInconsistentException(string message) : base(message) { }
        public ArgumentsInconsistentException(FunctionId functionId, string message, string paramName) : base(functionId, message, paramName) { }
    }
}
