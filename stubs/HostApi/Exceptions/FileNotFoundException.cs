// Stand-in for the CAD host API: a file the operation needs was not found.
namespace Autodesk.Revit.Exceptions
{
    public class FileNotFoundException : ApplicationException
    {
        public FileNotFoundException() { }
        public FileNotFoundException(string message) : base(message) { }
        public FileNotFoundException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
