// Declaration of host code: the managed proxy base the host keeps over a native Element. Only the
// members the host internals here use; releasing the native element is the host's work.
namespace Autodesk.Revit.Proxy.DB
{
    using System;
    using System.Runtime.InteropServices;

    internal class ElementProxy : IDisposable
    {
        private unsafe global::Element* m_pNativeObject;

        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native element.
        /// </summary>
        internal unsafe ElementProxy(global::Element* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_pNativeObject = @object;
        }

        internal unsafe global::Element* getNativeObjectAsElement()
        {
            return m_pNativeObject;
        }

        /// <summary>
        /// Forgets the native element; a second call does nothing.
        /// </summary>
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pNativeObject = null;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
