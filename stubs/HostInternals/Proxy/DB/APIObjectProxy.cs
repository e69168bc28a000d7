// Declaration of host code: the base of the host's managed API object proxies. The derived proxy
// holds and releases its own native object; this base only takes part in disposal.
namespace Autodesk.Revit.Proxy.DB
{
    using System;
    using System.Runtime.InteropServices;

    internal class APIObjectProxy : IDisposable
    {
        protected APIObjectProxy()
        {
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
