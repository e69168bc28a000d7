// Declaration of host code: the managed proxy the host keeps over its native OrdinateDimSetting.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class OrdinateDimensionSettingProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::OrdinateDimSetting* getNativeObjectAsOrdinateDimSetting()
        {
            return (global::OrdinateDimSetting*)m_pNativeObject;
        }
    }
}
