// Stand-in for the CAD host API: where in the host an exception was raised.
namespace Autodesk.Revit.Exceptions
{
    public class FunctionId
    {
        public FunctionId(string file, int line, string function) { File = file; Line = line; Function = function; }

        public string File { get; private set; }
        public int Line { get; private set; }
        public string Function { get; private set; }
    }
}
