// Stand-in for the CAD host API: the user is not signed in to the model server.
namespace Autodesk.Revit.Exceptions
{
    public class RevitServerUnauthenticatedUserException : ApplicationException
    {
        public RevitServerUnauthenticatedUserException() { }
        public RevitServerUnauthenticatedUserException(string message) : base(message) { }
        public RevitServerUnauthenticatedUserException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
