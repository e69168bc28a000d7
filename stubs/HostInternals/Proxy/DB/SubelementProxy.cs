// Declaration of host code: the managed proxy the host keeps over its native Subelement.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class SubelementProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::Subelement* getNativeObjectAsSubelement()
        {
            return (global::Subelement*)m_pNativeObject;
        }
    }
}
