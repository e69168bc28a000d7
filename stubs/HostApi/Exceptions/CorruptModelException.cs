// Stand-in for the CAD host API: the model file is corrupt.
namespace Autodesk.Revit.Exceptions
{
    public class CorruptModelException : ApplicationException
    {
        public CorruptModelException() { }
        public CorruptModelException(string message) : base(message) { }
        public CorruptModelException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
