// Stand-in for the CAD host API: an argument given to the host is not valid.
namespace Autodesk.Revit.Exceptions
{
    public class ArgumentException : ApplicationException
    {
        public ArgumentException() { }
        public ArgumentException(string message) : base(message) { }
        public ArgumentException(string message, System.Exception innerException) : base(message, innerException) { }
        public ArgumentException(string message, string paramName) : base(message) { ParamName = paramName; }
        public ArgumentException(FunctionId functionId, string message, string paramName) : base(functionId, message) { ParamName = paramName; }

        public string ParamName { get; private set; }
    }
}
