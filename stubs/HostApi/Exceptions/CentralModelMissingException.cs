// Stand-in for the CAD host API: the central model was not found.
namespace Autodesk.Revit.Exceptions
{
    public class CentralModelMissingException : CentralModelException
    {
        public CentralModelMissingException() { }
        public CentralModelMissingException(string message) : base(message) { }
        public CentralModelMissingException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
