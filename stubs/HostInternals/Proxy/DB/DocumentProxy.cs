// Declaration of host code: the managed proxy the host keeps over its native ControlledConstDocAccess.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class DocumentProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::ControlledConstDocAccess* getNativeObjectAsControlledConstDocAccess()
        {
            return (global::ControlledConstDocAccess*)m_pNativeObject;
        }
    }
}
