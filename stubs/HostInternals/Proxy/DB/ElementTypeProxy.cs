// Declaration of host code: the managed proxy the host keeps over a native ElementType; an element
// proxy whose native object is an element type.
namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;

    internal class ElementTypeProxy : ElementProxy
    {
        internal unsafe ElementTypeProxy(global::ElementType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        internal unsafe global::ElementType* getNativeObjectAsElementType()
        {
            return (global::ElementType*)this.getNativeObjectAsElement();
        }
    }
}
