// Stand-in for the CAD host API: the central model is being accessed by another user.
namespace Autodesk.Revit.Exceptions
{
    public class CentralModelContentionException : CentralModelException
    {
        public CentralModelContentionException() { }
        public CentralModelContentionException(string message) : base(message) { }
        public CentralModelContentionException(string message, System.Exception innerException) : base(message, innerException) { }
        public CentralModelContentionException(FunctionId functionId, string message) : base(functionId, message) { }

        /// <summary>The user holding the central model.</summary>
        public string CurrentUser { get; set; }
    }
}
