using Autodesk.Revit.DB.IFC;
using IFC2X3;

namespace RvtAS_IFC.Converters
{
    public static partial class OtherConverters
    {
        /// <summary>
        /// Converts a size select into a typed IFC value. Lengths are scaled to the export units;
        /// ratios and descriptive sizes are written as they are. A null wrapper or an empty Value
        /// gives null.
        /// </summary>
        public static IFCData ToValue(this IfcSizeSelect size)
        {
            if (size == null || size.Value == null)
                return null;
            return SelectConverter.ToIFCData(size);
        }
    }
}
