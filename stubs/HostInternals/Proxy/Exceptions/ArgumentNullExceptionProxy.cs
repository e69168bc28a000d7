// Declaration of host code: the proxy layer's null-argument exception, tagged with the function
// that reports it.
namespace Autodesk.Revit.Proxy.Exceptions
{
    using System;

    internal class ArgumentNullExceptionProxy : ArgumentNullException
    {
        internal ArgumentNullExceptionProxy(FunctionIdProxy functionId, string paramName)
            : base(paramName)
        {
        }

        internal ArgumentNullExceptionProxy(FunctionIdProxy functionId, string paramName, string message)
            : base(paramName, message)
        {
        }
    }
}
