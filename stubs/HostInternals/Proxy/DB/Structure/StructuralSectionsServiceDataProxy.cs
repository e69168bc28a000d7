// Declaration of host code: the managed proxy the host keeps over its native StructuralSectionsServiceData.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class StructuralSectionsServiceDataProxy
    {
        private readonly unsafe void* m_pNativeObject;

        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe StructuralSectionsServiceDataProxy(global::StructuralSectionsServiceData* @object, bool owned)
        {
            m_pNativeObject = @object;
        }

        internal unsafe global::StructuralSectionsServiceData* getNativeObjectAsStructuralSectionsServiceData()
        {
            return (global::StructuralSectionsServiceData*)m_pNativeObject;
        }
    }
}
