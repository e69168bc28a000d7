// Stand-in for the CAD host API: 
namespace Autodesk.Revit.Exceptions
{
    public class ModificationForbiddenException : InvalidOperationException
    {
        public ModificationForbiddenException() { }
        public ModificationForbiddenException(string message) : base(message) { }
        public ModificationForbiddenException(string message, System.Exception innerException) : base(message, innerException) { }
        public ModificationForbiddenException(FunctionId functionId, string message) : base(functionId, message) { }
    }
}
