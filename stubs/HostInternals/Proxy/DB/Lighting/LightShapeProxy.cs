// Declaration of host code: the managed proxy the host keeps over its native LightShape.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class LightShapeProxy
    {
        private readonly unsafe void* m_pNativeObject;

        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe LightShapeProxy(global::LightShape* @object, bool owned)
        {
            m_pNativeObject = @object;
        }

        internal unsafe global::LightShape* getNativeObjectAsLightShape()
        {
            return (global::LightShape*)m_pNativeObject;
        }
    }
}
