// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): IFC names of elements, with the user's parameter overrides (IfcName, IfcDescription, IfcObjectType, IfcTag).
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;

namespace Revit.IFC.Export.Utility
{
    public class NamingUtil
    {
        private static string Override(Element element, string parameterName, string originalValue)
        {
            Parameter p = element.LookupParameter(parameterName);
            string value = p == null ? null : (p.AsString() ?? p.AsValueString());
            return string.IsNullOrEmpty(value) ? originalValue : value;
        }

        public static string GetNameOverride(Element element, string originalValue) { return Override(element, "IfcName", originalValue); }
        public static string GetDescriptionOverride(Element element, string originalValue) { return Override(element, "IfcDescription", originalValue); }
        public static string GetObjectTypeOverride(Element element, string originalValue) { return Override(element, "IfcObjectType", originalValue); }
        public static string GetTagOverride(Element element, string originalValue) { return Override(element, "IfcTag", originalValue); }

        /// <summary>"Family:Type:Id" for family instances, else the element name.</summary>
        public static string GetIFCName(Element element)
        {
            var fi = element as FamilyInstance;
            if (fi != null && fi.Symbol != null)
                return fi.Symbol.FamilyName + ":" + fi.Symbol.Name + ":" + element.Id.IntegerValue;
            return element.Name;
        }

        /// <summary>"Family:Type" for family instances, else the element name.</summary>
        public static string CreateIFCObjectName(ExporterIFC exporterIFC, Element element)
        {
            var fi = element as FamilyInstance;
            if (fi != null && fi.Symbol != null)
                return fi.Symbol.FamilyName + ":" + fi.Symbol.Name;
            return element.Name;
        }

        public static string CreateIFCElementId(Element element)
        {
            return element.Id.IntegerValue.ToString();
        }
    }
}
