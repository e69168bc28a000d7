// Stand-in for the CAD host API: an input/output failure reported by the host.
namespace Autodesk.Revit.Exceptions
{
    public class IOException : ApplicationException
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
        public IOException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
