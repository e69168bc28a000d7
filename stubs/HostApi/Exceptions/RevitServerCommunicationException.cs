// Stand-in for the CAD host API: the model server could not be reached.
namespace Autodesk.Revit.Exceptions
{
    public class RevitServerCommunicationException : ApplicationException
    {
        public RevitServerCommunicationException() { }
        public RevitServerCommunicationException(string message) : base(message) { }
        public RevitServerCommunicationException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
