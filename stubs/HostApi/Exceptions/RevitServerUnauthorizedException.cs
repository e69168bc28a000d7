// Stand-in for the CAD host API: the user may not use the model server or project.
namespace Autodesk.Revit.Exceptions
{
    public class RevitServerUnauthorizedException : ApplicationException
    {
        public RevitServerUnauthorizedException() { }
        public RevitServerUnauthorizedException(string message) : base(message) { }
        public RevitServerUnauthorizedException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
