// Declaration of host code: the managed proxy base the host keeps over a native StructuralSection.
// Only the members the section proxies here use.
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
    using System;
    using System.Runtime.InteropServices;

    internal class StructuralSectionProxy : IDisposable
    {
        private unsafe global::StructuralSection* m_pNativeObject;

        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native section.
        /// </summary>
        internal unsafe StructuralSectionProxy(global::StructuralSection* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_pNativeObject = @object;
        }

        /// <summary>
        /// A proxy made without the owned flag does not own the native section.
        /// </summary>
        internal unsafe StructuralSectionProxy(global::StructuralSection* @object)
            : this(@object, false)
        {
        }

        internal unsafe global::StructuralSection* getNativeObjectAsStructuralSection()
        {
            return m_pNativeObject;
        }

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
