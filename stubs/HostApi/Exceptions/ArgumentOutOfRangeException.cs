// Stand-in for the CAD host API: an argument given to the host is out of its range.
namespace Autodesk.Revit.Exceptions
{
    public class ArgumentOutOfRangeException : ArgumentException
    {
        public ArgumentOutOfRangeException() { }
        public ArgumentOutOfRangeException(string paramName) : base("The argument is out of range.", paramName) { }
        public ArgumentOutOfRangeException(string paramName, string message) : base(message, paramName) { }
        public ArgumentOutOfRangeException(FunctionId functionId, string message, string paramName) : base(functionId, message, paramName) { }
    }
}
