// Declaration of host code: identifies the native function (source file, line, function name) that
// reports a proxy exception.
namespace Autodesk.Revit.Proxy.Exceptions
{
    internal class FunctionIdProxy
    {
        internal FunctionIdProxy(string file, int line, string function)
        {
        }
    }
}
