// Stand-in for the CAD host API: the file cannot be accessed.
namespace Autodesk.Revit.Exceptions
{
    public class FileAccessException : ApplicationException
    {
        public FileAccessException() { }
        public FileAccessException(string message) : base(message) { }
        public FileAccessException(string message, System.Exception innerException) : base(message, innerException) { }
        public FileAccessException(FunctionId functionId, string message) : base(functionId, message) { }
    }
}
