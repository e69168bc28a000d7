// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Exporter): predefined types of exported family instances.
using Autodesk.Revit.DB;

namespace Revit.IFC.Export.Exporter
{
    public class FamilyInstanceExporter
    {
        /// <summary>The "IfcExportType" parameter when set, else COLUMN.</summary>
        public static string GetColumnType(FamilyInstance familyInstance, string ifcEnumType)
        {
            return PredefinedType(familyInstance, "COLUMN");
        }

        /// <summary>The "IfcExportType" parameter when set, else BRACE for braces and MEMBER otherwise.</summary>
        public static string GetMemberType(FamilyInstance familyInstance, string ifcEnumType)
        {
            return PredefinedType(familyInstance, ifcEnumType == "Brace" ? "BRACE" : "MEMBER");
        }

        private static string PredefinedType(Element element, string defaultType)
        {
            Parameter p = element.LookupParameter("IfcExportType");
            string value = p == null ? null : p.AsString();
            return string.IsNullOrEmpty(value) ? defaultType : value.ToUpperInvariant();
        }
    }
}
