// Declaration of host code: the managed proxy the host keeps over its native DimensionEqualityLabelFormatting.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class DimensionEqualityLabelFormattingProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::DimensionEqualityLabelFormatting* getNativeObjectAsDimensionEqualityLabelFormatting()
        {
            return (global::DimensionEqualityLabelFormatting*)m_pNativeObject;
        }
    }
}
