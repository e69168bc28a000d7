// Stand-in for the CAD host API: a null argument was given to the host.
namespace Autodesk.Revit.Exceptions
{
    public class ArgumentNullException : ArgumentException
    {
        public ArgumentNullException() { }
        public ArgumentNullException(string paramName) : base("The input argument \"" + paramName + "\" of function is null.", paramName) { }
        public ArgumentNullException(string paramName, string message) : base(message, paramName) { }
        public ArgumentNullException(FunctionId functionId, string paramName) : base(functionId, "The input argument \"" + paramName + "\" of function is null.", paramName) { }
    }
}
