using System;
using System.Linq;
using Autodesk.Revit.DB.IFC;
using System.Reflection;
using EbInstanceModel;

namespace RvtAS_IFC.Converters
{
    /// <summary>
    ///  A static class that provides methods to convert the IFC2X3 Enums to the Revit Enum
    /// </summary>
    public static class EnumsConverters
    {
        /// <summary>
        /// Creates an IFCData enumeration from the name held by an IFC enumeration value
        /// </summary>
        /// <param name="value">The IFC enumeration value</param>
        /// <returns>The IFCData enumeration, or null if the value holds no name</returns>
        public static IFCData ToIFCEnumeration(this BaseType value)
        {
            // The enumeration name is read from the non-public instance field "ename" by
            // reflection. A type without that field yields null, so the caller's SetAttribute
            // receives null.
            FieldInfo fieldInfo = value.GetType().GetField("ename", BindingFlags.Instance | BindingFlags.NonPublic);
            if (fieldInfo != null)
                return IFCData.CreateEnumeration(fieldInfo.GetValue(value).ToString());
            return null;
        }
    }
}
