// Declaration of host code: the managed proxy the host keeps over its native ExternalResourceReference.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ExternalResourceReferenceProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::ExternalResourceReference* getNativeObjectAsExternalResourceReference()
        {
            return (global::ExternalResourceReference*)m_pNativeObject;
        }
    }
}
